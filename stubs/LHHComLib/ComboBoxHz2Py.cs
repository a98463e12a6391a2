// Stand-in for LHHComLib.ComboBoxHz2Py, an in-house control that is not in the repo: a combo bound to a DataView in
// which typing the pinyin initials of an entry (e.g. "JY" for 建议) selects it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
    public class ComboBoxHz2Py : UltraCombo
    {
        // GB2312 codes at which each initial letter starts (the classic table for the first-level characters).
        private static readonly int[] Starts = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896,
            50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private readonly List<string> heads = new List<string>();
        private string typed = "";

        public CharacterCasing CharacterCasing { get; set; }

        public void Hz2HeadPyDataBind(DataView dv, string valueMember, string displayMember)
        {
            heads.Clear();
            foreach (DataRowView row in dv)
                heads.Add(HeadPy(Convert.ToString(row[displayMember])));
            DisplayMember = displayMember;
            ValueMember = valueMember;
            DataSource = dv;
            SelectedIndex = -1;
        }

        /// <summary>The pinyin initials of a text; letters and digits stay as they are.</summary>
        public static string HeadPy(string text)
        {
            Encoding gb = Encoding.GetEncoding("gb2312");
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                byte[] b = gb.GetBytes(ch.ToString());
                if (b.Length < 2) { if (char.IsLetterOrDigit(ch)) sb.Append(char.ToUpperInvariant(ch)); continue; }
                int code = b[0] * 256 + b[1];
                for (int i = Letters.Length - 1; i >= 0; i--)
                    if (code >= Starts[i] && code < Starts[i + 1]) { sb.Append(Letters[i]); break; }
            }
            return sb.ToString();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (char.IsControl(e.KeyChar)) { typed = ""; return; }
            if (!char.IsLetter(e.KeyChar) || e.KeyChar > 127) return;
            typed += char.ToUpperInvariant(e.KeyChar);
            int i = heads.FindIndex(h => h.StartsWith(typed, StringComparison.Ordinal));
            if (i < 0) { typed = char.ToUpperInvariant(e.KeyChar).ToString(); i = heads.FindIndex(h => h.StartsWith(typed, StringComparison.Ordinal)); }
            if (i >= 0) { SelectedIndex = i; e.Handled = true; }
        }
    }
}
