/*
 * Records whether a customer advice is closed and how satisfied the customer is, and optionally
 * captures a referred customer. On load the advice DataSet is taken from parm1. Clicking the close
 * button requires a satisfaction level, writes the close flag, level and description into the
 * first row of the first table, and saves it through WSLayer. If any referral field has text, a
 * new referral row is stamped with the operator, system time and service code and saved
 * separately, and then the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms.Design;
using System.Data;
using System.Drawing.Imaging;

namespace TALDAREN.WinCustomerAdvice
{
	/// <summary>
	/// 满意度评价框
	/// </summary>
	public class frmCustomerAdviceSatisfactionLevel : DormeVan.WinMain.frmBase
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		protected Infragistics.Win.Misc.UltraButton UTBClose;
		public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSIsClose;
		/// <summary>
		/// UOSIsClose starts at index 0 (close = true), but UOSSatisfactionLevel has no checked
		/// item, so the user must pick one before saving.
		/// </summary>
		public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSSatisfactionLevel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTESatisfactionDesc;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOtherInfo;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContact;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerCompany;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Filled from parm1 on load; SetDataSetValue expects it to hold a table with at least one
		/// row.
		/// </summary>
		private System.Data.DataSet dsCustomerAdvice;

		public frmCustomerAdviceSatisfactionLevel()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCustomerAdviceSatisfactionLevel));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			this.UOSIsClose = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UTESatisfactionDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UOSSatisfactionLevel = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UTBClose = new Infragistics.Win.Misc.UltraButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.UTEOtherInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UTETel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UTEContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UTECustomerCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.UOSIsClose)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTESatisfactionDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSSatisfactionLevel)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UTEOtherInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).BeginInit();
			this.SuspendLayout();
			// 
			// UOSIsClose
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.UOSIsClose.Appearance = appearance2;
			this.UOSIsClose.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSIsClose.CheckedIndex = 0;
			this.UOSIsClose.ItemAppearance = appearance3;
			valueListItem1.DataValue = true;
			valueListItem1.DisplayText = "关闭";
			valueListItem2.DataValue = false;
			valueListItem2.DisplayText = "暂时不关闭";
			this.UOSIsClose.Items.Add(valueListItem1);
			this.UOSIsClose.Items.Add(valueListItem2);
			this.UOSIsClose.Location = new System.Drawing.Point(17, 25);
			this.UOSIsClose.Name = "UOSIsClose";
			this.UOSIsClose.Size = new System.Drawing.Size(143, 13);
			this.UOSIsClose.TabIndex = 0;
			this.UOSIsClose.Text = "关闭";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.UOSIsClose);
			this.groupBox1.Location = new System.Drawing.Point(7, 30);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(413, 52);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "该意见建议已完成处理，是否关闭？";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UTESatisfactionDesc);
			this.groupBox2.Controls.Add(this.UOSSatisfactionLevel);
			this.groupBox2.Location = new System.Drawing.Point(7, 85);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(413, 104);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "您对此意见建议的处理是否满意？";
			// 
			// UTESatisfactionDesc
			// 
			this.UTESatisfactionDesc.AcceptsReturn = true;
			this.UTESatisfactionDesc.AcceptsTab = true;
			this.UTESatisfactionDesc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTESatisfactionDesc.Location = new System.Drawing.Point(17, 37);
			this.UTESatisfactionDesc.Multiline = true;
			this.UTESatisfactionDesc.Name = "UTESatisfactionDesc";
			this.UTESatisfactionDesc.Size = new System.Drawing.Size(383, 56);
			this.UTESatisfactionDesc.TabIndex = 1;
			// 
			// UOSSatisfactionLevel
			// 
			appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.UOSSatisfactionLevel.Appearance = appearance4;
			this.UOSSatisfactionLevel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSSatisfactionLevel.ItemAppearance = appearance5;
			valueListItem3.DataValue = "SL0001";
			valueListItem3.DisplayText = "非常满意";
			valueListItem4.DataValue = "SL0002";
			valueListItem4.DisplayText = "基本满意";
			valueListItem5.DataValue = "SL0003";
			valueListItem5.DisplayText = "一般";
			valueListItem6.DataValue = "SL0004";
			valueListItem6.DisplayText = "不太满意";
			this.UOSSatisfactionLevel.Items.Add(valueListItem3);
			this.UOSSatisfactionLevel.Items.Add(valueListItem4);
			this.UOSSatisfactionLevel.Items.Add(valueListItem5);
			this.UOSSatisfactionLevel.Items.Add(valueListItem6);
			this.UOSSatisfactionLevel.Location = new System.Drawing.Point(17, 19);
			this.UOSSatisfactionLevel.Name = "UOSSatisfactionLevel";
			this.UOSSatisfactionLevel.Size = new System.Drawing.Size(267, 13);
			this.UOSSatisfactionLevel.TabIndex = 0;
			// 
			// UTBClose
			// 
			this.UTBClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			appearance16.Image = ((object)(resources.GetObject("appearance5.Image")));
			appearance16.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance16.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UTBClose.Appearance = appearance16;
			this.UTBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
			this.UTBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.UTBClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UTBClose.Location = new System.Drawing.Point(348, 4);
			this.UTBClose.Name = "UTBClose";
			this.UTBClose.Size = new System.Drawing.Size(72, 23);
			this.UTBClose.TabIndex = 3;
			this.UTBClose.Text = "关闭";
			this.UTBClose.Click += new System.EventHandler(this.UTBClose_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.UTEOtherInfo);
			this.groupBox3.Controls.Add(this.ultraLabel4);
			this.groupBox3.Controls.Add(this.UTETel);
			this.groupBox3.Controls.Add(this.ultraLabel3);
			this.groupBox3.Controls.Add(this.UTEContact);
			this.groupBox3.Controls.Add(this.ultraLabel1);
			this.groupBox3.Controls.Add(this.UTECustomerCompany);
			this.groupBox3.Controls.Add(this.ultraLabel2);
			this.groupBox3.Location = new System.Drawing.Point(7, 196);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(413, 112);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "推荐客户";
			// 
			// UTEOtherInfo
			// 
			this.UTEOtherInfo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEOtherInfo.Location = new System.Drawing.Point(72, 78);
			this.UTEOtherInfo.Name = "UTEOtherInfo";
			this.UTEOtherInfo.Size = new System.Drawing.Size(328, 21);
			this.UTEOtherInfo.TabIndex = 3;
			// 
			// ultraLabel4
			// 
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance1;
			this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel4.Location = new System.Drawing.Point(12, 78);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel4.TabIndex = 124;
			this.ultraLabel4.Text = "其他信息：";
			// 
			// UTETel
			// 
			this.UTETel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTETel.Location = new System.Drawing.Point(268, 50);
			this.UTETel.Name = "UTETel";
			this.UTETel.Size = new System.Drawing.Size(132, 21);
			this.UTETel.TabIndex = 2;
			// 
			// ultraLabel3
			// 
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance6;
			this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel3.Location = new System.Drawing.Point(224, 50);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel3.TabIndex = 122;
			this.ultraLabel3.Text = "电话：";
			// 
			// UTEContact
			// 
			this.UTEContact.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTEContact.Location = new System.Drawing.Point(72, 50);
			this.UTEContact.Name = "UTEContact";
			this.UTEContact.Size = new System.Drawing.Size(132, 21);
			this.UTEContact.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance8;
			this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel1.Location = new System.Drawing.Point(14, 50);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel1.TabIndex = 120;
			this.ultraLabel1.Text = "联  系 人：";
			// 
			// UTECustomerCompany
			// 
			this.UTECustomerCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UTECustomerCompany.Location = new System.Drawing.Point(72, 22);
			this.UTECustomerCompany.Name = "UTECustomerCompany";
			this.UTECustomerCompany.Size = new System.Drawing.Size(328, 21);
			this.UTECustomerCompany.TabIndex = 0;
			// 
			// ultraLabel2
			// 
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance9;
			this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel2.Location = new System.Drawing.Point(12, 22);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(93, 20);
			this.ultraLabel2.TabIndex = 118;
			this.ultraLabel2.Text = "公司名称：";
			// 
			// frmCustomerAdviceSatisfactionLevel
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(428, 317);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.UTBClose);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCustomerAdviceSatisfactionLevel";
			this.Text = "关闭意见建议";
			this.Load += new System.EventHandler(this.frmCustomerAdviceSatisfactionLevel_Load);
			((System.ComponentModel.ISupportInitialize)(this.UOSIsClose)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTESatisfactionDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSSatisfactionLevel)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UTEOtherInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTETel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTEContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmCustomerAdviceSatisfactionLevel_Load(object sender, System.EventArgs e)
		{
			isLoading = true;
			InitControl();
			SetDefaultValue();
			isLoading = false;
		}
		private void InitControl()
		{
			// The as cast yields null when parm1 is not a DataSet.
			dsCustomerAdvice = parm1 as System.Data.DataSet;
		}
		private void SetDefaultValue()
		{
		}

		private void SetDataSetValue()
		{
			System.Data.DataRow drAdvice = dsCustomerAdvice.Tables[0].Rows[0];
			// The option values are the booleans true (close) and false (not yet).
			drAdvice["IsClose"] = TALDAREN.Common.GHelper.GetDBBool(UOSIsClose.Value);
			// Stores the chosen item's code, SL0001 through SL0004.
			drAdvice["SatisfactionLevelID"] = UOSSatisfactionLevel.Value;
			drAdvice["SatisfactionDesc"] = UTESatisfactionDesc.Value;

		}

		private void UTBClose_Click(object sender, System.EventArgs e)
		{
			// CheckedIndex is -1 when nothing is chosen; the form then stays open and nothing is
			// saved.
			if (UOSSatisfactionLevel.CheckedIndex < 0)
			{
				DormeVan.WinMain.Helper.MsgInformation("请评价我们的服务,谢谢！");
				return;
			}
			SetDataSetValue();
			// Passed by ref, so the service call can replace the DataSet this field holds.
			WSLayer.SaveCustomerAdvice(ref dsCustomerAdvice);
			// One non-empty field is enough to save a referral; with all four empty this step is
			// skipped.
			if (UTEContact.Text != "" || UTECustomerCompany.Text != "" || UTEOtherInfo.Text != "" || UTETel.Text != "")
			{
				TALDAREN.Common.Data.IntroduceCustomerData ds = new TALDAREN.Common.Data.IntroduceCustomerData();
				DataRow dr = ds.Tables[0].NewRow();
				ds.Tables[0].Rows.Add(dr);
				dr["Contact"] = this.UTEContact.Value;
				dr["CreateTime"] = DormeVan.WinMain.Helper.GetSysTime();
				dr["Creator"] = DormeVan.WinMain.frmMain.operatorID;
				dr["CreatorName"] = DormeVan.WinMain.frmMain.operatorName;
				dr["CustomerCompany"] = this.UTECustomerCompany.Value;
				dr["OtherInfo"] = this.UTEOtherInfo.Value;
				dr["ServiceCode"] = DormeVan.WinMain.frmMain.ServiceCode;
				dr["Tel"] = this.UTETel.Value;
				// The thank-you message shows only on success, but the form closes either way.
				bool result = WSLayer.SaveIntroduceCustomer(ds);
                if (result)
                    DormeVan.WinMain.Helper.MsgInformation("感谢您提供的资料！");
			}
			this.Close();
		}
	}
}
