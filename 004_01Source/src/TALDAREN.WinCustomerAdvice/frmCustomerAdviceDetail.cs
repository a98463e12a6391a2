/*
 * Shows one customer advice record, lets staff accept, finish and reply to it, and saves it back,
 * all through a single row of dsCustomerAdvice fetched by id. On Load, InitControl binds the type
 * list and picks a mode from a system parameter. SetDefaultValue then fetches the record, and
 * SetControlsValue copies its first row into the editors. Saving runs the other way:
 * SetDataSetValue copies editors into that row before SaveCustomerAdvice. Closing may open a
 * satisfaction dialog. The attached file is written to disk from the row's stored bytes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;

using DormeVan.WinMain;

namespace TALDAREN.WinCustomerAdvice
{
	public class frmCustomerAdviceDetail : DormeVan.WinMain.frmBaseMng
	{
		#region 控件定义

		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMsn;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAdviceContent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAdditionFile;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerAdviceID;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.GroupBox groupBox2;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
		private LHHComLib.ComboBoxHz2Py UCCustomerAdviceType;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsAccepted;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsFinished;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEReplyContent;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEAcceptDate;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEFinishDate;
		private Infragistics.Win.Misc.UltraLabel ultraLabel63;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEReplyName;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEServiceCode;
		private System.Windows.Forms.Panel PNLServiceCode;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECreateTime;
		private System.Data.DataSet dsCustomerAdvice;
		/// <summary>
		/// Set by InitControl to "TALDAREN" or "iCargo"; UBClose_Click only opens the satisfaction
		/// dialog when it is "iCargo".
		/// </summary>
		private string currentSystemName = "";

		#endregion
		
		#region 构造函数

		public frmCustomerAdviceDetail()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}
		#endregion

		#region 释放资源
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

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Download");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UDTECreateTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UTEName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEAdviceContent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UTETel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UTEAdditionFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerAdviceID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UDTEFinishDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.UDTEAcceptDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEReplyContent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UCEIsFinished = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCEIsAccepted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UCCustomerAdviceType = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEReplyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.UTEServiceCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.PNLServiceCode = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdviceContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdditionFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerAdviceID)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTEFinishDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEAcceptDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEReplyContent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomerAdviceType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEReplyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEServiceCode)).BeginInit();
			this.PNLServiceCode.SuspendLayout();
			this.SuspendLayout();
			// 
			// UBSave
			// 
			this.UBSave.Name = "UBSave";
			this.UBSave.TabIndex = 4;
			this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
			// 
			// UBClose
			// 
			this.UBClose.Name = "UBClose";
			this.UBClose.TabIndex = 5;
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UDTECreateTime);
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
			this.groupBox1.Controls.Add(this.ultraLabel1);
			this.groupBox1.Location = new System.Drawing.Point(7, 36);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(781, 274);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "意见建议";
			// 
			// UDTECreateTime
			// 
			appearance25.FontData.Name = "Microsoft Sans Serif";
			this.UDTECreateTime.Appearance = appearance25;
			this.UDTECreateTime.DateTime = new System.DateTime(2003, 12, 29, 0, 0, 0, 0);
			this.UDTECreateTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTECreateTime.Location = new System.Drawing.Point(636, 23);
			this.UDTECreateTime.Name = "UDTECreateTime";
			this.UDTECreateTime.ReadOnly = true;
			this.UDTECreateTime.Size = new System.Drawing.Size(128, 23);
			this.UDTECreateTime.TabIndex = 3;
			this.UDTECreateTime.Value = new System.DateTime(2003, 12, 29, 0, 0, 0, 0);
			// 
			// UTEName
			// 
			this.UTEName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEName.Location = new System.Drawing.Point(72, 24);
			this.UTEName.Name = "UTEName";
			this.UTEName.ReadOnly = true;
			this.UTEName.Size = new System.Drawing.Size(132, 21);
			this.UTEName.TabIndex = 0;
			// 
			// UTEMsn
			// 
			this.UTEMsn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEMsn.Location = new System.Drawing.Point(436, 24);
			this.UTEMsn.Name = "UTEMsn";
			this.UTEMsn.ReadOnly = true;
			this.UTEMsn.Size = new System.Drawing.Size(132, 21);
			this.UTEMsn.TabIndex = 2;
			// 
			// UTEAdviceContent
			// 
			this.UTEAdviceContent.AcceptsReturn = true;
			this.UTEAdviceContent.AcceptsTab = true;
			this.UTEAdviceContent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEAdviceContent.Location = new System.Drawing.Point(72, 48);
			this.UTEAdviceContent.Multiline = true;
			this.UTEAdviceContent.Name = "UTEAdviceContent";
			this.UTEAdviceContent.ReadOnly = true;
			this.UTEAdviceContent.Size = new System.Drawing.Size(692, 192);
			this.UTEAdviceContent.TabIndex = 4;
			// 
			// ultraLabel6
			// 
			appearance38.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel6.Appearance = appearance38;
			this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel6.Location = new System.Drawing.Point(16, 48);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel6.TabIndex = 122;
			this.ultraLabel6.Text = "描  述：";
			// 
			// ultraLabel5
			// 
			appearance39.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance39;
			this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel5.Location = new System.Drawing.Point(404, 24);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(92, 20);
			this.ultraLabel5.TabIndex = 120;
			this.ultraLabel5.Text = "MSN：";
			// 
			// ultraLabel2
			// 
			appearance40.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance40;
			this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel2.Location = new System.Drawing.Point(16, 24);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel2.TabIndex = 116;
			this.ultraLabel2.Text = "建议人：";
			// 
			// UTETel
			// 
			this.UTETel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTETel.Location = new System.Drawing.Point(254, 24);
			this.UTETel.Name = "UTETel";
			this.UTETel.ReadOnly = true;
			this.UTETel.Size = new System.Drawing.Size(132, 21);
			this.UTETel.TabIndex = 1;
			// 
			// UTEAdditionFile
			// 
			editorButton1.Key = "Download";
			editorButton1.Text = "下载";
			this.UTEAdditionFile.ButtonsRight.Add(editorButton1);
			this.UTEAdditionFile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEAdditionFile.Location = new System.Drawing.Point(72, 244);
			this.UTEAdditionFile.Name = "UTEAdditionFile";
			this.UTEAdditionFile.ReadOnly = true;
			this.UTEAdditionFile.Size = new System.Drawing.Size(692, 21);
			this.UTEAdditionFile.TabIndex = 4;
			this.UTEAdditionFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.UTEAdditionFile_EditorButtonClick);
			// 
			// ultraLabel4
			// 
			appearance41.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance41;
			this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel4.Location = new System.Drawing.Point(216, 24);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel4.TabIndex = 118;
			this.ultraLabel4.Text = "电话：";
			// 
			// ultraLabel7
			// 
			appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel7.Appearance = appearance42;
			this.ultraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel7.Location = new System.Drawing.Point(12, 244);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel7.TabIndex = 124;
			this.ultraLabel7.Text = "相关文件：";
			// 
			// ultraLabel1
			// 
			appearance43.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance43;
			this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel1.Location = new System.Drawing.Point(576, 24);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(92, 20);
			this.ultraLabel1.TabIndex = 126;
			this.ultraLabel1.Text = "提交时间：";
			// 
			// UTECustomerAdviceID
			// 
			this.UTECustomerAdviceID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTECustomerAdviceID.Location = new System.Drawing.Point(79, 10);
			this.UTECustomerAdviceID.Name = "UTECustomerAdviceID";
			this.UTECustomerAdviceID.ReadOnly = true;
			this.UTECustomerAdviceID.Size = new System.Drawing.Size(132, 21);
			this.UTECustomerAdviceID.TabIndex = 0;
			// 
			// ultraLabel3
			// 
			appearance44.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance44;
			this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel3.Location = new System.Drawing.Point(23, 10);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(93, 21);
			this.ultraLabel3.TabIndex = 116;
			this.ultraLabel3.Text = "服务号：";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UDTEFinishDate);
			this.groupBox2.Controls.Add(this.ultraLabel11);
			this.groupBox2.Controls.Add(this.UDTEAcceptDate);
			this.groupBox2.Controls.Add(this.ultraLabel10);
			this.groupBox2.Controls.Add(this.UTEReplyContent);
			this.groupBox2.Controls.Add(this.UCEIsFinished);
			this.groupBox2.Controls.Add(this.UCEIsAccepted);
			this.groupBox2.Controls.Add(this.UCCustomerAdviceType);
			this.groupBox2.Controls.Add(this.ultraLabel8);
			this.groupBox2.Controls.Add(this.ultraLabel9);
			this.groupBox2.Controls.Add(this.UTEReplyName);
			this.groupBox2.Controls.Add(this.ultraLabel63);
			this.groupBox2.Location = new System.Drawing.Point(7, 312);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(781, 180);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "处理意见";
			// 
			// UDTEFinishDate
			// 
			appearance26.FontData.Name = "Microsoft Sans Serif";
			this.UDTEFinishDate.Appearance = appearance26;
			this.UDTEFinishDate.DateTime = new System.DateTime(2003, 12, 29, 0, 0, 0, 0);
			this.UDTEFinishDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEFinishDate.Location = new System.Drawing.Point(644, 19);
			this.UDTEFinishDate.Name = "UDTEFinishDate";
			this.UDTEFinishDate.ReadOnly = true;
			this.UDTEFinishDate.Size = new System.Drawing.Size(120, 23);
			this.UDTEFinishDate.TabIndex = 5;
			this.UDTEFinishDate.Value = new System.DateTime(2003, 12, 29, 0, 0, 0, 0);
			// 
			// ultraLabel11
			// 
			appearance27.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel11.Appearance = appearance27;
			this.ultraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel11.Location = new System.Drawing.Point(584, 23);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(92, 20);
			this.ultraLabel11.TabIndex = 177;
			this.ultraLabel11.Text = "完成时间：";
			// 
			// UDTEAcceptDate
			// 
			appearance28.FontData.Name = "Microsoft Sans Serif";
			this.UDTEAcceptDate.Appearance = appearance28;
			this.UDTEAcceptDate.DateTime = new System.DateTime(2003, 12, 29, 0, 0, 0, 0);
			this.UDTEAcceptDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEAcceptDate.Location = new System.Drawing.Point(463, 19);
			this.UDTEAcceptDate.Name = "UDTEAcceptDate";
			this.UDTEAcceptDate.ReadOnly = true;
			this.UDTEAcceptDate.Size = new System.Drawing.Size(120, 23);
			this.UDTEAcceptDate.TabIndex = 4;
			this.UDTEAcceptDate.Value = new System.DateTime(2003, 12, 29, 0, 0, 0, 0);
			// 
			// ultraLabel10
			// 
			appearance29.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel10.Appearance = appearance29;
			this.ultraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel10.Location = new System.Drawing.Point(403, 23);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(92, 20);
			this.ultraLabel10.TabIndex = 175;
			this.ultraLabel10.Text = "受理时间：";
			// 
			// UTEReplyContent
			// 
			this.UTEReplyContent.AcceptsReturn = true;
			this.UTEReplyContent.AcceptsTab = true;
			this.UTEReplyContent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEReplyContent.Location = new System.Drawing.Point(72, 48);
			this.UTEReplyContent.Multiline = true;
			this.UTEReplyContent.Name = "UTEReplyContent";
			this.UTEReplyContent.Size = new System.Drawing.Size(692, 120);
			this.UTEReplyContent.TabIndex = 6;
			// 
			// UCEIsFinished
			// 
			this.UCEIsFinished.Location = new System.Drawing.Point(217, 20);
			this.UCEIsFinished.Name = "UCEIsFinished";
			this.UCEIsFinished.Size = new System.Drawing.Size(52, 21);
			this.UCEIsFinished.TabIndex = 2;
			this.UCEIsFinished.Text = "完成";
			this.UCEIsFinished.CheckedChanged += new System.EventHandler(this.UCEIsFinished_CheckedChanged);
			// 
			// UCEIsAccepted
			// 
			this.UCEIsAccepted.Location = new System.Drawing.Point(165, 20);
			this.UCEIsAccepted.Name = "UCEIsAccepted";
			this.UCEIsAccepted.Size = new System.Drawing.Size(52, 21);
			this.UCEIsAccepted.TabIndex = 1;
			this.UCEIsAccepted.Text = "受理";
			this.UCEIsAccepted.CheckedChanged += new System.EventHandler(this.UCEIsAccepted_CheckedChanged);
			// 
			// UCCustomerAdviceType
			// 
			appearance30.FontData.Name = "Microsoft Sans Serif";
			appearance30.FontData.SizeInPoints = 8F;
			this.UCCustomerAdviceType.Appearance = appearance30;
			this.UCCustomerAdviceType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 160;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.Width = 88;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.Width = 88;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5});
			ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
			this.UCCustomerAdviceType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UCCustomerAdviceType.DisplayMember = "";
			this.UCCustomerAdviceType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCCustomerAdviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UCCustomerAdviceType.Location = new System.Drawing.Point(72, 20);
			this.UCCustomerAdviceType.Name = "UCCustomerAdviceType";
			this.UCCustomerAdviceType.Size = new System.Drawing.Size(88, 21);
			this.UCCustomerAdviceType.TabIndex = 0;
			this.UCCustomerAdviceType.ValueMember = "ID";
			// 
			// ultraLabel8
			// 
			appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance31.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel8.Appearance = appearance31;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel8.Location = new System.Drawing.Point(14, 19);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(64, 23);
			this.ultraLabel8.TabIndex = 169;
			this.ultraLabel8.Text = "类      别：";
			// 
			// ultraLabel9
			// 
			appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
			appearance32.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel9.Appearance = appearance32;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel9.Location = new System.Drawing.Point(12, 48);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(64, 23);
			this.ultraLabel9.TabIndex = 173;
			this.ultraLabel9.Text = "处理意见：";
			// 
			// UTEReplyName
			// 
			this.UTEReplyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEReplyName.Location = new System.Drawing.Point(320, 20);
			this.UTEReplyName.Name = "UTEReplyName";
			this.UTEReplyName.ReadOnly = true;
			this.UTEReplyName.Size = new System.Drawing.Size(82, 21);
			this.UTEReplyName.TabIndex = 3;
			// 
			// ultraLabel63
			// 
			appearance33.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel63.Appearance = appearance33;
			this.ultraLabel63.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel63.Location = new System.Drawing.Point(272, 23);
			this.ultraLabel63.Name = "ultraLabel63";
			this.ultraLabel63.Size = new System.Drawing.Size(72, 21);
			this.ultraLabel63.TabIndex = 119;
			this.ultraLabel63.Text = "受理人：";
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			// 
			// UTEServiceCode
			// 
			this.UTEServiceCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEServiceCode.Location = new System.Drawing.Point(88, 6);
			this.UTEServiceCode.Name = "UTEServiceCode";
			this.UTEServiceCode.ReadOnly = true;
			this.UTEServiceCode.Size = new System.Drawing.Size(120, 21);
			this.UTEServiceCode.TabIndex = 0;
			// 
			// ultraLabel12
			// 
			appearance34.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel12.Appearance = appearance34;
			this.ultraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel12.Location = new System.Drawing.Point(24, 8);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(72, 21);
			this.ultraLabel12.TabIndex = 121;
			this.ultraLabel12.Text = "服务代码：";
			// 
			// PNLServiceCode
			// 
			this.PNLServiceCode.Controls.Add(this.UTEServiceCode);
			this.PNLServiceCode.Controls.Add(this.ultraLabel12);
			this.PNLServiceCode.Location = new System.Drawing.Point(348, 3);
			this.PNLServiceCode.Name = "PNLServiceCode";
			this.PNLServiceCode.Size = new System.Drawing.Size(248, 32);
			this.PNLServiceCode.TabIndex = 1;
			this.PNLServiceCode.Visible = false;
			// 
			// frmCustomerAdviceDetail
			// 
			this.c1SizerLight1.SetAutoResize(this, true);
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(794, 500);
			this.Controls.Add(this.PNLServiceCode);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.UTECustomerAdviceID);
			this.Controls.Add(this.ultraLabel3);
			this.Name = "frmCustomerAdviceDetail";
			this.Text = "意见建议";
			this.Load += new System.EventHandler(this.frmCustomerAdviceDetail_Load);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.ultraLabel3, 0);
			this.Controls.SetChildIndex(this.UTECustomerAdviceID, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.PNLServiceCode, 0);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTECreateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEMsn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdviceContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEAdditionFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerAdviceID)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTEFinishDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEAcceptDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEReplyContent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomerAdviceType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEReplyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEServiceCode)).EndInit();
			this.PNLServiceCode.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region 事件处理
		private void frmCustomerAdviceDetail_Load(object sender, System.EventArgs e)
		{
			// Loading sets the Checked values of both check editors, which fires their
			// CheckedChanged handlers. With isLoading true those handlers do nothing, so the
			// stored accept and finish times and ReplyID are not replaced by the current time and
			// operator.
			isLoading = true;
			InitControl();
			SetDefaultValue();
			isLoading = false;
		}

		private void InitControl()
		{
			// The code table's first table is sorted by DefCN and bound with ID as the value and
			// DefCN as the shown text. This matches ValueMember "ID" set in InitializeComponent.
			DataSet ds = WSLayer.GetCodeTableByTableName("CustomerAdviceType");
			DataView dv = new DataView();
			dv.Table=ds.Tables[0];
			dv.Sort="DefCN";
			UCCustomerAdviceType.Hz2HeadPyDataBind(dv, "ID", "DefCN");
			UCCustomerAdviceType.DisplayLayout.Bands[0].Columns["DefCN"].Hidden=false;
			UCCustomerAdviceType.DisplayLayout.Bands[0].Columns["DefEN"].Hidden=true;
			UCCustomerAdviceType.DisplayLayout.Bands[0].Columns["DefBIG"].Hidden=true;

			//判断当前进入的系统类型
			string TALDARENUri = WebServicesLayer.GetSysParmValueBySysParmID("TALDARENUri");
			// A null or empty TALDARENUri parameter gives TALDAREN mode, which shows the service
			// code panel and leaves editing on. Any other value gives iCargo mode: Save is hidden
			// and the type, accept, finish and reply inputs are locked.
			if(TALDARENUri == null || TALDARENUri == "")
			{
				this.currentSystemName = "TALDAREN";
				this.PNLServiceCode.Visible = true;
			}
			else
			{
				this.currentSystemName = "iCargo";
				this.UBSave.Visible = false;
				this.UCCustomerAdviceType.ReadOnly = true;
				this.UCEIsAccepted.Enabled = false;
				this.UCEIsFinished.Enabled = false;
				this.UTEReplyContent.ReadOnly = true;
				this.PNLServiceCode.Visible = false;
			}
		}

		private void SetDefaultValue()
		{	
			this.Text = "意见建议:" + id;
			// SetControlsValue and every later handler read Rows[0] of this result. If no record
			// matches id, they throw.
			dsCustomerAdvice = WSLayer.GetCustomerAdviceByCustomerAdviceID(id);
	
			SetControlsValue();
		}

		/// <summary>
		/// 设置控件中的值
		/// </summary>
		private void SetControlsValue()
		{
			DataRow dr=dsCustomerAdvice.Tables[0].Rows[0];
			this.UCCustomerAdviceType.Value = dr["CustomerAdviceTypeID"];
			this.UTEAdditionFile.Value = dr["AdditionFileName"];
			this.UTEAdviceContent.Value = dr["AdviceContent"];
			this.UTECustomerAdviceID.Value = dr["CustomerAdviceID"];
			this.UTEMsn.Value = dr["MSN"];
			this.UTEName.Value = dr["Name"];
			this.UTEReplyContent.Value = dr["ReplyContent"];
			this.UTETel.Value = dr["Tel"];
			this.UTEReplyName.Value = dr["ReplyName"];

			this.UCEIsAccepted.Checked = TALDAREN.Common.GHelper.GetDBBool(dr["IsAccepted"]);
			this.UCEIsFinished.Checked = TALDAREN.Common.GHelper.GetDBBool(dr["IsFinished"]);
			this.UDTEAcceptDate.Value = dr["AcceptTime"];
			this.UDTEFinishDate.Value = dr["FinishTime"];
			this.UDTECreateTime.Value = dr["CreateTime"];	
			this.UTEServiceCode.Value = dr["ServiceCode"];			
		}

		/// <summary>
		/// 把控件中的值放到dataset中相对应的列上去
		/// </summary>
		private void SetDataSetValue()
		{
			// CreateTime and ServiceCode are never copied back. ReplyID is written straight into
			// the row by UCEIsAccepted_CheckedChanged, not here.
			DataRow dr=dsCustomerAdvice.Tables[0].Rows[0];
			dr["CustomerAdviceTypeID"]=this.UCCustomerAdviceType.Value;
			dr["AdditionFileName"]=this.UTEAdditionFile.Value;
			dr["AdviceContent"]=this.UTEAdviceContent.Value;
			dr["CustomerAdviceID"]=this.UTECustomerAdviceID.Value;
			dr["MSN"]=this.UTEMsn.Value;
			dr["Name"]=this.UTEName.Value;
			dr["ReplyContent"]=this.UTEReplyContent.Value;
			dr["Tel"]=this.UTETel.Value;
			dr["ReplyName"]=this.UTEReplyName.Value;
			dr["IsAccepted"]=this.UCEIsAccepted.Checked;
			dr["IsFinished"]=this.UCEIsFinished.Checked;
			// If the date editor's value gives an empty string through GetDBString, the column
			// gets DBNull; otherwise it gets the editor's value.
			dr["AcceptTime"]=TALDAREN.Common.GHelper.GetDBString(this.UDTEAcceptDate.Value)==""?DBNull.Value:this.UDTEAcceptDate.Value;
			dr["FinishTime"]=TALDAREN.Common.GHelper.GetDBString(this.UDTEFinishDate.Value)==""?DBNull.Value:this.UDTEFinishDate.Value;
		}

		private void UBClose_Click(object sender, System.EventArgs e)
		{
			// The dialog is shown only when all three hold: the finish box is checked, the form is
			// in iCargo mode, and the row's IsClose is not true. The dialog receives this same
			// dataset.
			if(this.UCEIsFinished.Checked && this.currentSystemName == "iCargo" && !TALDAREN.Common.GHelper.GetDBBool(dsCustomerAdvice.Tables[0].Rows[0]["IsClose"]))
			{
				frmCustomerAdviceSatisfactionLevel frm = new frmCustomerAdviceSatisfactionLevel();
				frm.parm1 = this.dsCustomerAdvice;
				frm.ShowDialog();
			}
			this.Close();
		}

		private void UBSave_Click(object sender, System.EventArgs e)
		{
			SetDataSetValue();

			// The dataset is passed by ref, so the call may replace dsCustomerAdvice.
			if(WSLayer.SaveCustomerAdvice(ref dsCustomerAdvice))
			{
				Helper.MsgInformation("保存成功！");

				// RaiseDataChanged fires once for each open MDI child named frmCustomerAdviceList.
				// If no such list is open, it fires zero times.
				foreach(Form frm in this.MdiParent.MdiChildren)
				{
					if(frm.Name=="frmCustomerAdviceList")
					{
						this.RaiseDataChanged(UTECustomerAdviceID.Text);						//激发事件
					}	
				}	
			}
		}

		private void UCEIsAccepted_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoading)
			{
				// Accepting stamps three things: the system time, the current operator's name, and
				// the operator's ID in ReplyID. Unchecking clears all three.
				if(UCEIsAccepted.Checked)
				{
					this.UDTEAcceptDate.DateTime=Helper.GetSysTime();
					this.UTEReplyName.Value=frmMain.operatorName;
					this.dsCustomerAdvice.Tables[0].Rows[0]["ReplyID"]=frmMain.operatorID;
				}
				else
				{
					this.UDTEAcceptDate.Value = DBNull.Value;
					this.UTEReplyName.Value="";
					this.dsCustomerAdvice.Tables[0].Rows[0]["ReplyID"]=DBNull.Value;
				}
			}
		}

		private void UCEIsFinished_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!isLoading)
			{
				// Finishing stamps the system time into the finish date; unchecking clears it to
				// DBNull.
				if(UCEIsFinished.Checked)
					UDTEFinishDate.DateTime=Helper.GetSysTime();
				else
					UDTEFinishDate.Value = DBNull.Value;
			}
		}

		#endregion

		private void UTEAdditionFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			try
			{
				DataRow dr=dsCustomerAdvice.Tables[0].Rows[0];
				SaveFileDialog fileDialog = new SaveFileDialog();
				fileDialog.Filter ="所有文件(*.*)|*.*";
				fileDialog.FileName=TALDAREN.Common.GHelper.GetDBString(dr["AdditionFileName"]);
				if(fileDialog.ShowDialog()==DialogResult.OK)
				{
					string filename = fileDialog.FileName;
					string filename2=TALDAREN.Common.GHelper.GetDBString(dr["AdditionFileName"]);

					// The saved file keeps the stored file's extension. Example: stored
					// "report.doc" and chosen "C:\a\x.txt" give suffix ".doc" and suffix2 ".txt".
					// The last 4 characters are cut and ".doc" is added, giving "C:\a\x.doc". A
					// chosen "C:\a\x" has no extension, so ".doc" is simply appended.
					string suffix=Path.GetExtension(filename2); 
					string suffix2=Path.GetExtension(filename);
					if(suffix!=suffix2)
					{
						if(suffix2!="")
							filename =filename.Substring(0,filename.Length-suffix2.Length)+suffix;
						else
							filename =filename+suffix;
					}

					// If AdditionFile is DBNull, nothing is written and no message appears, even
					// after the user picked a path.
					if(dr["AdditionFile"] != DBNull.Value)
					{
						byte[] bytes=(byte[])dr["AdditionFile"];
						Helper.UpZipByteToFile(bytes,filename);
						Helper.MsgInformation("下载成功！");
					}
				}
			}
			catch(Exception ee)
			{
				// The operator ID and exception text are reported first, then the exception is
				// rethrown to the caller.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ee.ToString());
				throw ee;
			}
		
		}

	}
}
