// Stand-in for ComponentOne's C1.Win.C1Sizer.C1SizerLight (commercial, not on NuGet): keeps a form's controls
// in proportion when the form is resized, as the form was laid out when it was first shown.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
    public class C1SizerLight : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, Rectangle> bounds = new Dictionary<Control, Rectangle>();
        private readonly Dictionary<Control, float> fontSizes = new Dictionary<Control, float>();
        private Size original;

        public C1SizerLight(IContainer container) { container.Add(this); }

        public bool ResizeFonts { get; set; }

        public void SetAutoResize(Form form, bool autoResize)
        {
            if (!autoResize) return;
            form.Load += delegate { Remember(form); };
            form.Resize += delegate { Scale(form); };
        }

        private void Remember(Form form)
        {
            original = form.ClientSize;
            bounds.Clear();
            fontSizes.Clear();
            Walk(form, delegate(Control c) { bounds[c] = c.Bounds; fontSizes[c] = c.Font.SizeInPoints; });
        }

        private void Scale(Form form)
        {
            if (original.Width == 0 || original.Height == 0 || form.WindowState == FormWindowState.Minimized) return;
            float fx = (float)form.ClientSize.Width / original.Width, fy = (float)form.ClientSize.Height / original.Height;
            Walk(form, delegate(Control c)
            {
                Rectangle r;
                if (!bounds.TryGetValue(c, out r)) return;
                c.Bounds = new Rectangle((int)(r.X * fx), (int)(r.Y * fy), (int)(r.Width * fx), (int)(r.Height * fy));
                if (ResizeFonts) c.Font = new Font(c.Font.FontFamily, Math.Max(1f, fontSizes[c] * Math.Min(fx, fy)), c.Font.Style);
            });
        }

        private static void Walk(Control parent, Action<Control> action)
        {
            foreach (Control c in parent.Controls)
            {
                action(c);
                if (!(c is TextBoxBase)) Walk(c, action);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
