// Stand-in for Infragistics.Win (Infragistics NetAdvantage, a commercial control suite that is not on NuGet):
// only the appearance types, enums and value-list items that the 004 client sets. Built on WinForms.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum HAlign { Default, Left, Center, Right }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, WindowsXP }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised }
    public enum UIElementButtonStyle { Default, Button, Flat, WindowsXPCommandButton }

    public class FontData
    {
        public string Name;
        public float SizeInPoints;
    }

    /// <summary>The look of a control: font, text alignment and image.</summary>
    public class Appearance
    {
        public VAlign TextVAlign;
        public HAlign TextHAlign;
        public VAlign ImageVAlign;
        public HAlign ImageHAlign;
        public Alpha ImageAlpha;
        public object Image;
        private readonly FontData fontData = new FontData();
        public FontData FontData { get { return fontData; } }

        /// <summary>Applies the font and the image to a control.</summary>
        public void ApplyTo(Control c)
        {
            if (fontData.Name != null || fontData.SizeInPoints > 0)
                c.Font = new Font(fontData.Name ?? c.Font.Name, fontData.SizeInPoints > 0 ? fontData.SizeInPoints : c.Font.SizeInPoints, c.Font.Style);
            ButtonBase b = c as ButtonBase;
            if (b != null && Image is Image)
                b.Image = (Image)Image;
            Label l = c as Label;
            if (l != null && TextHAlign != HAlign.Default)
                l.TextAlign = TextHAlign == HAlign.Center ? ContentAlignment.MiddleCenter : TextHAlign == HAlign.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }

    public class ValueListItem
    {
        public object DataValue;
        public string DisplayText;
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private Appearance appearance = new Appearance();
        /// <summary>
        /// ApplyTo runs only when Appearance is assigned, so later changes to the same object's
        /// FontData or alignment do not show, unlike Infragistics, which redraws on such changes.
        /// </summary>
        public Appearance Appearance { get { return appearance; } set { appearance = value; appearance.ApplyTo(this); } }
    }

    public class UltraButton : Button
    {
        private Appearance appearance = new Appearance();
        public Appearance Appearance { get { return appearance; } set { appearance = value; appearance.ApplyTo(this); } }
        /// <summary>
        /// ButtonStyle is stored but never drawn in this stub.
        /// </summary>
        public UIElementButtonStyle ButtonStyle;
    }
}
