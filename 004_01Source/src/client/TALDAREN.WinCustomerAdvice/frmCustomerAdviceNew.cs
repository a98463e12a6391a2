/*
 * A Windows Forms entry form for submitting one customer advice record. On load it fills the name,
 * phone and MSN boxes from the logged-in operator and creates a dataset holding one empty row.
 * Picking an attachment stores the file's bytes and name in that row. Save copies the editors and
 * session values into the same row, sends it through the web-service layer by reference, then
 * shows the returned ID. Every handler reads and writes Rows[0], so the Load handler must run
 * first to create that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using DormeVan.WinMain;
using TALDAREN.Common;
using System.IO;

namespace TALDAREN.WinCustomerAdvice
{
	/// <summary>
	/// frmCustomerAdviceNew 的摘要说明。
	/// </summary>
	public class frmCustomerAdviceNew : DormeVan.WinMain.frmBaseMng
	{
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMsn;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAdviceContent;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAdditionFile;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerAdviceID;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds exactly one row, added in SetDefaultValue; it stays null until Load runs.
		/// </summary>
		private DataSet dsCustomerAdvice;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		
		public frmCustomerAdviceNew()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerAdviceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTETel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAdviceContent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEAdditionFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerAdviceID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdviceContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdditionFile)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Location = new System.Drawing.Point(640, 9);
			this.UBSave.Name = "UBSave";
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Location = new System.Drawing.Point(720, 9);
			this.UBClose.Name = "UBClose";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// ultraLabel3
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance1;
			this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel3.Location = new System.Drawing.Point(28, 11);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(93, 21);
			this.ultraLabel3.TabIndex = 113;
			this.ultraLabel3.Text = "服务号：";
			// 
			// UTECustomerAdviceID
			// 
			this.UTECustomerAdviceID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTECustomerAdviceID.Location = new System.Drawing.Point(80, 11);
			this.UTECustomerAdviceID.Name = "UTECustomerAdviceID";
			this.UTECustomerAdviceID.ReadOnly = true;
			this.UTECustomerAdviceID.Size = new System.Drawing.Size(128, 21);
			this.UTECustomerAdviceID.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel1.Location = new System.Drawing.Point(216, 11);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(172, 21);
			this.ultraLabel1.TabIndex = 115;
			this.ultraLabel1.Text = "注：保存后自动生成";
			// 
			// ultraLabel2
			// 
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance3;
			this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel2.Location = new System.Drawing.Point(48, 28);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel2.TabIndex = 116;
			this.ultraLabel2.Text = "建议人：";
			// 
			// UTEName
			// 
			this.UTEName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEName.Location = new System.Drawing.Point(104, 28);
			this.UTEName.Name = "UTEName";
			this.UTEName.Size = new System.Drawing.Size(156, 21);
			this.UTEName.TabIndex = 0;
			// 
			// UTETel
			// 
			this.UTETel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTETel.Location = new System.Drawing.Point(338, 28);
			this.UTETel.Name = "UTETel";
			this.UTETel.Size = new System.Drawing.Size(156, 21);
			this.UTETel.TabIndex = 1;
			// 
			// ultraLabel4
			// 
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance4;
			this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel4.Location = new System.Drawing.Point(296, 28);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel4.TabIndex = 118;
			this.ultraLabel4.Text = "电话：";
			// 
			// UTEMsn
			// 
			this.UTEMsn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEMsn.Location = new System.Drawing.Point(572, 28);
			this.UTEMsn.Name = "UTEMsn";
			this.UTEMsn.Size = new System.Drawing.Size(156, 21);
			this.UTEMsn.TabIndex = 2;
			// 
			// ultraLabel5
			// 
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance5;
			this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel5.Location = new System.Drawing.Point(536, 28);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(92, 20);
			this.ultraLabel5.TabIndex = 120;
			this.ultraLabel5.Text = "MSN：";
			// 
			// UTEAdviceContent
			// 
			this.UTEAdviceContent.AcceptsReturn = true;
			this.UTEAdviceContent.AcceptsTab = true;
			this.UTEAdviceContent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEAdviceContent.Location = new System.Drawing.Point(104, 64);
			this.UTEAdviceContent.Multiline = true;
			this.UTEAdviceContent.Name = "UTEAdviceContent";
			this.UTEAdviceContent.Size = new System.Drawing.Size(624, 331);
			this.UTEAdviceContent.TabIndex = 3;
			// 
			// ultraLabel6
			// 
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance6;
			this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel6.Location = new System.Drawing.Point(48, 72);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel6.TabIndex = 122;
			this.ultraLabel6.Text = "描  述：";
			// 
			// UTEAdditionFile
			// 
			editorButton1.Key = "Add";
			editorButton1.Text = "添加";
			this.UTEAdditionFile.ButtonsRight.Add(editorButton1);
			this.UTEAdditionFile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEAdditionFile.Location = new System.Drawing.Point(104, 404);
			this.UTEAdditionFile.Name = "UTEAdditionFile";
			this.UTEAdditionFile.ReadOnly = true;
			this.UTEAdditionFile.Size = new System.Drawing.Size(624, 21);
			this.UTEAdditionFile.TabIndex = 4;
			this.UTEAdditionFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UTEAdditionFile_EditorButtonClick);
			// 
			// ultraLabel7
			// 
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance7;
			this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel7.Location = new System.Drawing.Point(40, 404);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel7.TabIndex = 124;
			this.ultraLabel7.Text = "相关文件：";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UTEName);
			this.groupBox1.Controls.Add(this.UTEMsn);
			this.groupBox1.Controls.Add(this.UTEAdviceContent);
			this.groupBox1.Controls.Add(this.ultraLabel6);
			this.groupBox1.Controls.Add(this.ultraLabel5);
			this.groupBox1.Controls.Add(this.ultraLabel2);
			this.groupBox1.Controls.Add(this.UTETel);
			this.groupBox1.Controls.Add(this.UTEAdditionFile);
			this.groupBox1.Controls.Add(this.ultraLabel4);
			this.groupBox1.Controls.Add(this.ultraLabel7);
			this.groupBox1.Location = new System.Drawing.Point(7, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(781, 452);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			this.c1SizerLight1.SetAutoResize(this, true);
			// 
			// frmCustomerAdviceNew
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.UTECustomerAdviceID);
			this.Controls.Add(this.ultraLabel3);
			this.Name = "frmCustomerAdviceNew";
			this.Text = "意见建议";
			this.Load += new System.EventHandler(this.frmCustomerAdviceNew_Load);
			this.Controls.SetChildIndex(this.ultraLabel3, 0);
			this.Controls.SetChildIndex(this.UTECustomerAdviceID, 0);
			this.Controls.SetChildIndex(this.ultraLabel1, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerAdviceID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdviceContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdditionFile)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 窗体事件处理

		private void frmCustomerAdviceNew_Load(object sender, System.EventArgs e)
		{
			this.isLoading = true;
			InitControl();
			SetDefaultValue();
			this.isLoading = false;
		}

		#endregion

		#region 函数

		/// <summary>
		/// 初始化控件
		/// </summary>
		private void InitControl()
		{
		}

		/// <summary>
		/// 设置缺省值
		/// </summary>
		private void SetDefaultValue()
		{
			UTEName.Text = frmMain.operatorName;
			UTETel.Text = GHelper.GetDBString( frmMain.rowOperator["Phone"] );
			UTEMsn.Text = GHelper.GetDBString( frmMain.rowOperator["Msn"] );
			// A fresh dataset is built on each load, and its empty row is added at once so the
			// attachment and save code can index Rows[0].
			dsCustomerAdvice = new TALDAREN.Common.Data.CustomerAdviceData();
			System.Data.DataRow row = dsCustomerAdvice.Tables[0].NewRow();
			dsCustomerAdvice.Tables[0].Rows.Add( row );
			UTEAdviceContent.Select();
		}

		/// <summary>
		/// 设置数据集值
		/// </summary>
		private void SetDataSetValue()
		{
			DataRow row = dsCustomerAdvice.Tables[0].Rows[0];
			row["AdviceContent"] = UTEAdviceContent.Value;
			// The creation time is taken when Save is pressed, not when the form opened, and each
			// repeated save overwrites it.
			row["CreateTime"] = Helper.GetSysTime();
			row["Creator"] = frmMain.operatorID;
			row["MSN"] = UTEMsn.Value;
			row["Name"] = UTEName.Value;
			row["ServiceCode"] = frmMain.ServiceCode;
			row["Tel"] = UTETel.Value;
		}
		#endregion
		
		private void UBClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			SetDataSetValue();
			// The dataset is passed by ref so the returned copy, carrying the generated
			// CustomerAdviceID, replaces the local one; on a false result nothing further happens
			// here.
			if( WSLayer.SaveCustomerAdvice(ref dsCustomerAdvice) )
			{
				UTECustomerAdviceID.Value = GHelper.GetDBString( dsCustomerAdvice.Tables[0].Rows[0]["CustomerAdviceID"] );
				Helper.MsgInformation("保存成功！");
				// The event is raised once per open child named frmCustomerAdviceList, so two open
				// lists would raise it twice.
				foreach(Form frm in MdiParent.MdiChildren)
					if( frm.Name == "frmCustomerAdviceList" )
						RaiseDataChanged(UTECustomerAdviceID.Text);
			}
		}

		private void UTEAdditionFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			try
			{
				OpenFileDialog fileDialog = new OpenFileDialog();
				fileDialog.Filter="*.*|*.*" ;
				if(DialogResult.OK == fileDialog.ShowDialog(this))
				{
					string fileName = fileDialog.FileName;
					// Only the file name is kept, for example "C:\docs\a.txt" becomes "a.txt", and
					// that same value is stored as AdditionFileName.
					UTEAdditionFile.Text = Path.GetFileName(fileName);
					try
					{
						byte[] bytFileContent = Helper.ZipFileToByte( fileName );
						dsCustomerAdvice.Tables[0].Rows[0]["AdditionFile"] = bytFileContent;
						dsCustomerAdvice.Tables[0].Rows[0]["AdditionFileName"] = UTEAdditionFile.Value;
					}
					catch(Exception exce)
					{
						// Only the text box is cleared; bytes stored by an earlier successful pick
						// stay in the row.
						UTEAdditionFile.Text = string.Empty;								
						System.Windows.Forms.MessageBox.Show(this,"选择文件发生错误！可能原因：" +
							"\n(1).文件已经被其他程序打开 \n (2).文件不存在" +exce.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
			}
			catch( Exception ex )
			{
				// Unexpected errors are reported with the operator ID prefixed before being
				// rethrown to the caller.
				WebServicesLayer.ReportException( "Operator:" + DormeVan.WinMain.frmMain.operatorID +ex.ToString() );
				throw ex;
			}
		}
	}
}
