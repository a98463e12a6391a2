using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace DormeVan.WinMain
{
	/// <summary>
	///		The base of the forms that add or change one record: Save and Close buttons, the mode and the record's id,
	///		and the DataChanged event that tells the list which record changed.
	/// </summary>
	public class frmBaseMng : frmBase
	{
		protected UltraButton UBSave;
		protected UltraButton UBClose;

		/// <summary>
		///		"N" new, "M" modify.
		/// </summary>
		public string mode;
		public string id;

		public delegate void DataChangedEventHandler(string id);
		public event DataChangedEventHandler DataChanged;

		public frmBaseMng()
		{
			this.UBSave = new UltraButton();
			this.UBSave.Name = "UBSave";
			this.UBSave.Text = "保存";
			this.UBSave.Location = new Point(640, 9);
			this.UBSave.Size = new Size(72, 26);
			this.UBClose = new UltraButton();
			this.UBClose.Name = "UBClose";
			this.UBClose.Text = "关闭";
			this.UBClose.Location = new Point(720, 9);
			this.UBClose.Size = new Size(72, 26);
			this.Controls.Add(this.UBSave);
			this.Controls.Add(this.UBClose);
		}

		protected void RaiseDataChanged(string id)
		{
			if (DataChanged != null)
				DataChanged(id);
		}
	}
}
