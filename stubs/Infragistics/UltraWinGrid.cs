// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics NetAdvantage, not on NuGet): a grid on DataGridView and
// a combo on ComboBox, with the layout (bands, columns) that the 004 client's designer code sets.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        public string Caption;
        public int VisiblePosition;
    }

    public class UltraGridColumn
    {
        private readonly ColumnHeader header = new ColumnHeader();
        public UltraGridColumn(string key) { Key = key; }
        public UltraGridColumn(string key, int index) : this(key) { header.VisiblePosition = index; }
        public string Key { get; private set; }
        public ColumnHeader Header { get { return header; } }
        public bool Hidden;
        public int Width;
    }

    public class ColumnsCollection : KeyedCollection<string, UltraGridColumn>
    {
        public ColumnsCollection() : base(StringComparer.OrdinalIgnoreCase) { }
        protected override string GetKeyForItem(UltraGridColumn item) { return item.Key; }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
    }

    public class UltraGridBand
    {
        private readonly ColumnsCollection columns = new ColumnsCollection();
        /// <summary>
        /// The parentIndex argument is ignored here, so every band stands alone; in Infragistics it
        /// names the parent band of a child band, -1 for the root.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Key = key; }
        public string Key { get; private set; }
        public ColumnsCollection Columns { get { return columns; } }
        public bool ColHeadersVisible = true;
        public string SummaryFooterCaption;
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
    }

    public class UltraGridLayout
    {
        private readonly BandsCollection bands = new BandsCollection();
        public bool ForceSerialization;
        public BandsCollection Bands { get { return bands; } }
        /// <summary>The designer adds the bands here; they are the layout's bands.</summary>
        public BandsCollection BandsSerializer { get { return bands; } }

        /// <summary>The band's columns that are hidden, captioned or sized, by key.</summary>
        internal UltraGridColumn Find(string key)
        {
            return bands.Count > 0 && bands[0].Columns.Contains(key) ? bands[0].Columns[key] : null;
        }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(object value) { Value = value; }
        public object Value { get; private set; }
        public string Text { get { return Value == null || Value == DBNull.Value ? "" : Value.ToString(); } }
    }

    public class CellsCollection
    {
        private readonly DataRowView rowView;
        internal CellsCollection(DataRowView rowView) { this.rowView = rowView; }
        public UltraGridCell this[string key] { get { return new UltraGridCell(rowView[key]); } }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataRowView rowView) { Cells = new CellsCollection(rowView); }
        public CellsCollection Cells { get; private set; }
    }

    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(DataRowView rowView) : base(rowView) { }
    }

    /// <summary>A grid that shows its DataSource's rows, laid out by DisplayLayout's first band.</summary>
    public class UltraGrid : DataGridView
    {
        private readonly UltraGridLayout displayLayout = new UltraGridLayout();

        public UltraGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        public UltraGridLayout DisplayLayout { get { return displayLayout; } }

        public UltraGridRow ActiveRow
        {
            get
            {
                DataRowView v = CurrentRow == null ? null : CurrentRow.DataBoundItem as DataRowView;
                return v == null ? null : new UltraGridRow(v);
            }
        }

        /// <summary>
        /// DataBind in this stub only copies hidden, caption and width from the first band onto the
        /// columns already generated, whereas Infragistics's DataBind binds the grid to its
        /// DataSource.
        /// </summary>
        public void DataBind()
        {
            foreach (DataGridViewColumn c in Columns)
            {
                UltraGridColumn uc = displayLayout.Find(c.DataPropertyName);
                if (uc == null) continue;
                c.Visible = !uc.Hidden;
                if (uc.Header.Caption != null) c.HeaderText = uc.Header.Caption;
                if (uc.Width > 0) c.Width = uc.Width;
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            DataBind();
        }
    }

    /// <summary>A drop-down list bound to a DataSource; Value is the ValueMember of the chosen row, or DBNull.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private readonly UltraGridLayout displayLayout = new UltraGridLayout();
        private Appearance appearance = new Appearance();

        public UltraCombo() { DropDownStyle = ComboBoxStyle.DropDown; }

        public UltraGridLayout DisplayLayout { get { return displayLayout; } }
        public Appearance Appearance { get { return appearance; } set { appearance = value; } }
        public EmbeddableElementDisplayStyle DisplayStyle;

        /// <summary>
        /// ReadOnly here disables the whole combo, unlike Infragistics, where a read-only
        /// UltraCombo stays enabled and only blocks changes.
        /// </summary>
        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        public object Value
        {
            get
            {
                if (DataSource == null || SelectedIndex < 0) return DBNull.Value;
                return SelectedValue ?? DBNull.Value;
            }
            set
            {
                if (value == null || value == DBNull.Value) SelectedIndex = -1;
                else SelectedValue = value;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
