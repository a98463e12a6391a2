using System;
using System.Windows.Forms;
using DormeVan.WinMain;

namespace TALDAREN.WinCustomerAdvice
{
	/// <summary>
	///		Starts the client: the MDI main window frmMain, whose menu opens the customer-advice screens.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frmMain());
		}
	}
}
