/*
 * Lays out a fixed list form whose subclasses supply the data. On load it calls InitUGList, fills
 * the query-scheme combo from frmMain.dsSecuObj, and then calls LoadUGList with the selected
 * scheme's condition. The three grid hooks and UBModify_Click are empty virtuals, and the base
 * wires only Search, Export and Close. Search either reruns the chosen scheme or passes typed text
 * to QueryByCondition. Export writes the visible grid columns to a CSV file.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
	/// <summary>
	///		The base of the list forms: a grid, the query schemes of the form's menu entry, and the buttons
	///		Search, Set, Export, New, Modify and Close.
	/// </summary>
	public class frmBaseList : frmBase
	{
		/// <summary>
		/// Protected so that derived list forms can bind UGList and attach handlers to UBNew,
		/// UBModify and UBSet, which get none here.
		/// </summary>
		protected UltraLabel ultraLabel1;
		protected UltraGrid UGList;
		protected UltraCombo UCQueryScheme;
		protected UltraButton UBSearch;
		protected UltraButton UBSet;
		protected UltraButton UBExport;
		protected UltraButton UBNew;
		protected UltraButton UBModify;
		protected UltraButton UBClose;

		public frmBaseList()
		{
			this.ultraLabel1 = new UltraLabel();
			this.ultraLabel1.Text = "查询方案";
			this.ultraLabel1.Location = new Point(10, 16);
			this.ultraLabel1.Size = new Size(80, 21);
			this.UCQueryScheme = new UltraCombo();
			this.UCQueryScheme.Location = new Point(92, 16);
			this.UCQueryScheme.Size = new Size(160, 21);
			// Buttons share one row at y 13; 75-wide buttons whose left edges are 87 to 92 pixels
			// apart never overlap.
			this.UBSearch = NewButton("UBSearch", "查", 256);
			this.UBSet = NewButton("UBSet", "设置", 343);
			this.UBExport = NewButton("UBExport", "导出", 435);
			this.UBNew = NewButton("UBNew", "新增", 527);
			this.UBModify = NewButton("UBModify", "修改", 619);
			this.UBClose = NewButton("UBClose", "关闭", 711);
			// The grid is sized against this 792 by 463 client area: 7 + 780 leaves 5 pixels on
			// the right and 48 + 408 leaves 7 at the bottom, margins the four-way anchor keeps as
			// the form resizes.
			this.ClientSize = new Size(792, 463);
			this.UGList = new UltraGrid();
			this.UGList.Location = new Point(7, 48);
			this.UGList.Size = new Size(780, 408);
			this.UGList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Controls.AddRange(new Control[] { this.ultraLabel1, this.UCQueryScheme, this.UBSearch, this.UBSet,
				this.UBExport, this.UBNew, this.UBModify, this.UBClose, this.UGList });
			// Only these three buttons get handlers in the base.
			this.UBSearch.Click += new EventHandler(this.UBSearch_Click);
			this.UBExport.Click += new EventHandler(this.UBExport_Click);
			this.UBClose.Click += new EventHandler(this.UBClose_Click);
		}

		private static UltraButton NewButton(string name, string text, int x)
		{
			UltraButton button = new UltraButton();
			button.Name = name;
			button.Text = text;
			button.Location = new Point(x, 13);
			button.Size = new Size(75, 26);
			return button;
		}

		/// <summary>
		/// Order matters: the grid is set up before any load, and the schemes must be loaded before
		/// SchemeCondition reads the selected item. With no schemes the first load gets an empty
		/// condition.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			InitUGList();
			LoadQuerySchemes();
			LoadUGList(SchemeCondition());
		}

		/// <summary>
		///		The query schemes are the SecuObj rows of type QueryScheme under this form's menu entry;
		///		Attribute1 holds the condition.
		/// </summary>
		private void LoadQuerySchemes()
		{
			// Without security data the combo stays empty, and the first load runs with an empty
			// condition.
			if (frmMain.dsSecuObj == null)
				return;
			DataTable t = frmMain.dsSecuObj.Tables[0];
			// Matching ModuleName against the runtime type's full name makes a derived form find
			// its own menu row, not frmBaseList's.
			DataRow[] entries = t.Select("SecuObjType = 'Menu' AND ModuleName = '" + GetType().FullName + "'");
			if (entries.Length == 0)
				return;
			// Schemes are the QueryScheme children of the first matching menu row, sorted by SN;
			// selecting index 0 makes the lowest SN the default.
			DataView dv = new DataView(t, "SecuObjType = 'QueryScheme' AND ParentID = '" + entries[0]["SecuObjID"] + "'", "SN", DataViewRowState.CurrentRows);
			this.UCQueryScheme.DisplayMember = "SecuObjNameCN";
			this.UCQueryScheme.ValueMember = "SecuObjID";
			this.UCQueryScheme.DataSource = dv;
			if (dv.Count > 0)
				this.UCQueryScheme.SelectedIndex = 0;
		}

		private string SchemeCondition()
		{
			DataRowView scheme = this.UCQueryScheme.SelectedItem as DataRowView;
			// No selection, or a null Attribute1, gives an empty condition.
			return scheme == null || scheme["Attribute1"] == DBNull.Value ? "" : (string)scheme["Attribute1"];
		}

		protected virtual void InitUGList()
		{
		}

		protected virtual void LoadUGList(string queryString)
		{
		}

		protected virtual void QueryByCondition(string queryFactor)
		{
		}

		public virtual void UBModify_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		///		A chosen scheme loads its list; text typed in the scheme box is a search factor.
		/// </summary>
		private void UBSearch_Click(object sender, EventArgs e)
		{
			// Only when nothing is selected and the box holds non-blank text is the trimmed text
			// used as a search factor; otherwise, even with an empty box, the selected scheme's
			// list is reloaded.
			if (this.UCQueryScheme.SelectedIndex < 0 && this.UCQueryScheme.Text.Trim() != "")
				QueryByCondition(this.UCQueryScheme.Text.Trim());
			else
				LoadUGList(SchemeCondition());
		}

		/// <summary>
		///		Writes the grid's visible columns and rows to a CSV file.
		/// </summary>
		private void UBExport_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "CSV(*.csv)|*.csv";
			// Cancelling the dialog writes nothing.
			if (dialog.ShowDialog(this) != DialogResult.OK)
				return;
			StringBuilder csv = new StringBuilder();
			// The header line uses the same visible-column filter as the data lines, so each value
			// falls under its header.
			AppendCsvLine(csv, column => column.HeaderText);
			foreach (DataGridViewRow row in this.UGList.Rows)
				AppendCsvLine(csv, column => row.Cells[column.Index].FormattedValue);
			// Encoding.UTF8 also writes a byte-order mark at the start of the file.
			File.WriteAllText(dialog.FileName, csv.ToString(), Encoding.UTF8);
		}

		/// <summary>
		///		One CSV line: the value of each visible column of the grid.
		/// </summary>
		private void AppendCsvLine(StringBuilder csv, Func<DataGridViewColumn, object> value)
		{
			bool first = true;
			foreach (DataGridViewColumn column in this.UGList.Columns)
			{
				if (!column.Visible)
					continue;
				// Every field is quoted and inner quotes are doubled, so a value a"b is written as
				// "a""b", and a comma inside a value stays within one field.
				csv.Append(first ? "" : ",").Append("\"").Append(Convert.ToString(value(column)).Replace("\"", "\"\"")).Append("\"");
				first = false;
			}
			csv.AppendLine();
		}

		private void UBClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
