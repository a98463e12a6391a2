using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	///		The base of every form of the framework.
	/// </summary>
	public class frmBase : Form
	{
		/// <summary>
		///		True while a form fills its controls, so that their change events do nothing.
		/// </summary>
		protected bool isLoading;

		/// <summary>
		///		What the opener hands to the form.
		/// </summary>
		public object parm1;

		public frmBase()
		{
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
