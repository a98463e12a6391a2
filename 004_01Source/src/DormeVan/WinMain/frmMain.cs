using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	///		The MDI main window: signs the configured operator in, builds the menu from the operator's SecuObj rows
	///		and opens the form class that a menu entry names (ModuleName) from the assembly it names (DllName).
	/// </summary>
	public class frmMain : Form
	{
		/// <summary>
		///		The appSettings key of the web service's address.
		/// </summary>
		public const string c_ServiceUriKey = "WebServiceUri";

		/// <summary>
		///		The appSettings key of the operator this client signs in as (the sign-in is outside the program).
		/// </summary>
		public const string c_OperatorKey = "OperatorID";

		public static string guid;
		public static string operatorID;
		public static string operatorName;
		public static string ServiceCode;
		public static DataRow rowOperator;
		public static DataSet dsSecuObj;

		private MenuStrip mainMenu;

		public frmMain()
		{
			this.mainMenu = new MenuStrip();
			this.mainMenu.Name = "mainMenu";
			this.MainMenuStrip = this.mainMenu;
			this.Controls.Add(this.mainMenu);
			this.IsMdiContainer = true;
			this.Name = "frmMain";
			this.Text = "TALDAREN";
			this.ClientSize = new Size(1000, 680);
			this.Load += new EventHandler(this.frmMain_Load);
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			if (SignIn())
				BuildMenu();
		}

		/// <summary>
		///		Opens the session of the operator that the config names and loads the operator, the service code
		///		and the operator's SecuObj rows.
		/// </summary>
		public static bool SignIn()
		{
			operatorID = ConfigurationManager.AppSettings[c_OperatorKey];
			guid = WebServicesLayer.Logon(operatorID);
			if (guid == null)
				return false;
			DataSet dsOperator = WebServicesLayer.GetOperatorByOperatorID(operatorID);
			if (dsOperator == null || dsOperator.Tables[0].Rows.Count == 0)
				return false;
			rowOperator = dsOperator.Tables[0].Rows[0];
			operatorName = Convert.ToString(rowOperator["OperatorName"]);
			ServiceCode = WebServicesLayer.GetSysParmValueBySysParmID("ServiceCode");
			dsSecuObj = WebServicesLayer.GetSecuObjByOperatorID(operatorID);
			return dsSecuObj != null;
		}

		private void BuildMenu()
		{
			this.Text = "TALDAREN - " + operatorName;
			this.mainMenu.Items.Clear();
			AddMenuItems(this.mainMenu.Items, DBNull.Value);
		}

		private void AddMenuItems(ToolStripItemCollection items, object parentID)
		{
			DataTable t = dsSecuObj.Tables[0];
			string filter = "SecuObjType = 'Menu' AND " + (parentID == DBNull.Value ? "ParentID IS NULL" : "ParentID = '" + parentID + "'");
			foreach (DataRowView row in new DataView(t, filter, "SN", DataViewRowState.CurrentRows))
			{
				ToolStripMenuItem item = new ToolStripMenuItem(Convert.ToString(row["SecuObjNameCN"]));
				item.Name = Convert.ToString(row["SecuObjID"]);
				items.Add(item);
				string dllName = Convert.ToString(row["DllName"]);
				string moduleName = Convert.ToString(row["ModuleName"]);
				if (moduleName != "")
					item.Click += delegate { OpenForm(dllName, moduleName); };
				else
					AddMenuItems(item.DropDownItems, row["SecuObjID"]);
			}
		}

		/// <summary>
		///		Shows the form class moduleName of the assembly dllName as an MDI child; an open one is brought to the front.
		/// </summary>
		public Form OpenForm(string dllName, string moduleName)
		{
			foreach (Form child in this.MdiChildren)
			{
				if (child.GetType().FullName == moduleName)
				{
					child.Activate();
					return child;
				}
			}
			Cursor.Current = Cursors.WaitCursor;
			Assembly assembly = Assembly.Load(dllName.EndsWith(".dll") || dllName.EndsWith(".exe") ? dllName.Substring(0, dllName.Length - 4) : dllName);
			Form form = (Form)Activator.CreateInstance(assembly.GetType(moduleName, true));
			form.MdiParent = this;
			form.Show();
			Cursor.Current = Cursors.Default;
			return form;
		}
	}
}
