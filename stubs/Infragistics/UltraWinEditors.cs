// Stand-in for Infragistics.Win.UltraWinEditors (Infragistics NetAdvantage, not on NuGet): text, date, check and
// option-set editors built on WinForms controls, with the members the 004 client calls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton
    {
        public string Key;
        public string Text;
        public EditorButton(string key) { Key = key; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonsCollection : Collection<EditorButton>
    {
        private readonly UltraTextEditor owner;
        internal EditorButtonsCollection(UltraTextEditor owner) { this.owner = owner; }

        /// <summary>
        /// Only insertion is handled: removing, replacing or clearing items leaves their buttons in
        /// the editor, while in Infragistics a button taken out of ButtonsRight is no longer shown.
        /// </summary>
        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            owner.AddButton(item);
        }
    }

    /// <summary>A text box whose Value keeps the object it was given (DBNull included) and follows the text typed.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private object value = DBNull.Value;
        private bool settingValue;
        private readonly EditorButtonsCollection buttonsRight;

        public UltraTextEditor() { buttonsRight = new EditorButtonsCollection(this); }

        /// <summary>
        /// Nothing reads this field, so it changes no drawing here; in Infragistics the display
        /// style sets how the editor is drawn.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle;
        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }
        public event EditorButtonEventHandler EditorButtonClick;

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value ?? DBNull.Value;
                settingValue = true;
                Text = Convert.ToString(this.value, CultureInfo.CurrentCulture);
                settingValue = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingValue) value = Text;
            base.OnTextChanged(e);
        }

        internal void AddButton(EditorButton eb)
        {
            EditorButtonControl b = new EditorButtonControl(eb);
            b.Name = eb.Key;
            b.Dock = DockStyle.Right;
            b.Width = 40;
            b.Click += delegate { if (EditorButtonClick != null) EditorButtonClick(this, new EditorButtonEventArgs(eb)); };
            Controls.Add(b);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>A button inside the editor; draws its caption itself, as it is lower than a WinForms button's text needs.</summary>
        private class EditorButtonControl : Button
        {
            private readonly EditorButton button;

            public EditorButtonControl(EditorButton button) { this.button = button; }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                TextRenderer.DrawText(e.Graphics, button.Text ?? button.Key, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    public class UltraCheckEditor : CheckBox
    {
    }

    /// <summary>A date editor whose Value is a DateTime or DBNull (empty).</summary>
    public class UltraDateTimeEditor : TextBox, ISupportInitialize
    {
        private const string Format = "yyyy-MM-dd HH:mm";
        /// <summary>
        /// The Appearance is kept but never applied to the box, unlike Infragistics, where the
        /// editor is drawn with the appearance's colours and font.
        /// </summary>
        private Appearance appearance = new Appearance();
        public Appearance Appearance { get { return appearance; } set { appearance = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle;

        public object Value
        {
            get
            {
                DateTime d;
                if (DateTime.TryParseExact(Text, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                    || DateTime.TryParse(Text, out d))
                    return d;
                return DBNull.Value;
            }
            set { Text = value is DateTime ? ((DateTime)value).ToString(Format, CultureInfo.InvariantCulture) : ""; }
        }

        public DateTime DateTime
        {
            get { object v = Value; return v is DateTime ? (DateTime)v : DateTime.Today; }
            set { Value = value; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A row of radio buttons, one per item; Value is the DataValue of the checked item.</summary>
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private readonly ValueListItemsCollection items = new ValueListItemsCollection();
        private int checkedIndex = -1;

        public UltraOptionSet()
        {
            items.Changed += delegate { Rebuild(); };
        }

        /// <summary>
        /// These three are plain fields that nothing reads, so they change nothing on screen,
        /// whereas Infragistics draws the set and its items with them; BorderStyle also hides the
        /// panel's own, so setting it draws no border.
        /// </summary>
        public Appearance Appearance;
        public Appearance ItemAppearance;
        public new UIElementBorderStyle BorderStyle;
        public ValueListItemsCollection Items { get { return items; } }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                checkedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = i == value;
            }
        }

        public object Value
        {
            get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex].DataValue : null; }
            set
            {
                int found = -1;
                for (int i = 0; i < items.Count; i++)
                    if (object.Equals(items[i].DataValue, value)) found = i;
                CheckedIndex = found;
            }
        }

        /// <summary>At least one line of radio buttons high.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, Math.Max(height, 22), specified);
        }

        private void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                RadioButton rb = new RadioButton();
                rb.Text = items[i].DisplayText;
                rb.AutoSize = true;
                rb.Margin = new Padding(0, 0, 12, 0);
                rb.Checked = i == checkedIndex;
                int index = i;
                rb.CheckedChanged += delegate { if (rb.Checked) checkedIndex = index; };
                Controls.Add(rb);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
