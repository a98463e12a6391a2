/*
 * Form for entering a recommended customer. On load it creates a typed IntroduceCustomerData set
 * holding one blank row. The save button checks three required fields, copies the editors and the
 * current operator and service data into that row, and sends the set through
 * WSLayer.SaveIntroduceCustomer. The form closes only when the save reports success; otherwise
 * WSLayer has already shown an error and the form stays open with its input.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Data;

using DormeVan.WinMain.Resources;
using TALDAREN.Common.Data;

namespace TALDAREN.WinCustomerAdvice
{
	/// <summary>
	/// 推荐客户窗体。
	/// </summary>
	public class frmIntroduceCustomer : DormeVan.WinMain.frmBaseMng
	{ 
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOtherInfo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContact;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerCompany;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private DataSet dsIntroduceCustomer;
        private System.ComponentModel.Container components = null;

        public frmIntroduceCustomer()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEOtherInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECustomerCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(276, 8);
            this.UBSave.Name = "UBSave";
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(361, 8);
            this.UBClose.Name = "UBClose";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ultraLabel6);
            this.groupBox3.Controls.Add(this.ultraLabel5);
            this.groupBox3.Controls.Add(this.UTEOtherInfo);
            this.groupBox3.Controls.Add(this.ultraLabel4);
            this.groupBox3.Controls.Add(this.UTETel);
            this.groupBox3.Controls.Add(this.ultraLabel3);
            this.groupBox3.Controls.Add(this.UTEContact);
            this.groupBox3.Controls.Add(this.ultraLabel1);
            this.groupBox3.Controls.Add(this.UTECustomerCompany);
            this.groupBox3.Controls.Add(this.ultraLabel2);
            this.groupBox3.Location = new System.Drawing.Point(8, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(420, 200);
            this.groupBox3.TabIndex = 74;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "推荐客户";
            // 
            // ultraLabel6
            // 
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel6.Location = new System.Drawing.Point(36, 136);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(340, 20);
            this.ultraLabel6.TabIndex = 126;
            this.ultraLabel6.Text = "感谢您对iCargo的支持与厚爱，我们必将竭尽所能做得更好！";
            // 
            // ultraLabel5
            // 
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.ultraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel5.Location = new System.Drawing.Point(28, 164);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(344, 20);
            this.ultraLabel5.TabIndex = 125;
            this.ultraLabel5.Text = "BRINERIO-YOUR IT,YOUR PEOPLE";
            // 
            // UTEOtherInfo
            // 
            this.UTEOtherInfo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEOtherInfo.Location = new System.Drawing.Point(72, 92);
            this.UTEOtherInfo.Name = "UTEOtherInfo";
            this.UTEOtherInfo.Size = new System.Drawing.Size(328, 21);
            this.UTEOtherInfo.TabIndex = 3;
            // 
            // ultraLabel4
            // 
            appearance15.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 92);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(93, 20);
            this.ultraLabel4.TabIndex = 124;
            this.ultraLabel4.Text = "其他信息：";
            // 
            // UTETel
            // 
            this.UTETel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTETel.Location = new System.Drawing.Point(268, 57);
            this.UTETel.Name = "UTETel";
            this.UTETel.Size = new System.Drawing.Size(132, 21);
            this.UTETel.TabIndex = 2;
            // 
            // ultraLabel3
            // 
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(224, 57);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(93, 20);
            this.ultraLabel3.TabIndex = 122;
            this.ultraLabel3.Text = "电话：";
            // 
            // UTEContact
            // 
            this.UTEContact.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEContact.Location = new System.Drawing.Point(72, 57);
            this.UTEContact.Name = "UTEContact";
            this.UTEContact.Size = new System.Drawing.Size(132, 21);
            this.UTEContact.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 57);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(93, 20);
            this.ultraLabel1.TabIndex = 120;
            this.ultraLabel1.Text = "联 系 人：";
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
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(93, 20);
            this.ultraLabel2.TabIndex = 118;
            this.ultraLabel2.Text = "公司名称：";
            // 
            // frmIntroduceCustomer
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(434, 247);
            this.Controls.Add(this.groupBox3);
            this.Name = "frmIntroduceCustomer";
            this.Text = "推荐客户";
            this.Load += new System.EventHandler(this.frmIntroduceCustomer_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void frmIntroduceCustomer_Load(object sender, System.EventArgs e)
        {
            // isLoading from the base form is held true while defaults are prepared and cleared
            // once they are in place.
            isLoading = true;

            InitControl();
            SetDefaultValue();

            isLoading = false;
        }
        #region
        //初始化控件
        private void InitControl()
        {

          
        }
        //设置缺省值
        private void SetDefaultValue()
        {
            // SetDataSetValue reads Rows[0], so exactly one row has to exist before the first
            // save; this creates it.
            dsIntroduceCustomer = new IntroduceCustomerData();
            DataRow drTemp = dsIntroduceCustomer.Tables[0].NewRow();
            dsIntroduceCustomer.Tables[0].Rows.Add(drTemp);
        }

        //设置值
        private void SetDataSetValue()
        {
            // The same single row is overwritten on each attempt, so saving again after a failure
            // resends it with a new CreateTime and the current editor values.
            DataRow drTemp = dsIntroduceCustomer.Tables[0].Rows[0];
            drTemp["Contact"] = UTEContact.Value;
            drTemp["CreateTime"] = DormeVan.WinMain.Helper.GetSysTime();
            drTemp["Creator"] = DormeVan.WinMain.frmMain.operatorID;
            drTemp["CreatorName"] = DormeVan.WinMain.frmMain.operatorName;
            drTemp["CustomerCompany"] = UTECustomerCompany.Value;
            drTemp["OtherInfo"] = UTEOtherInfo.Value;
            drTemp["ServiceCode"] = DormeVan.WinMain.frmMain.ServiceCode;
            drTemp["Tel"] = UTETel.Value;
        }
        #endregion
        private void UBClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void UBSave_Click(object sender, System.EventArgs e)
        {
            // The checks short-circuit in order company, contact, telephone, so only the first
            // empty field gives its prompt and the save is skipped. Other info is optional.
            if (DormeVan.WinMain.Helper.IsEmpty(UTECustomerCompany, "请输入公司名称！") ||
                DormeVan.WinMain.Helper.IsEmpty(UTEContact, "请输入联系人！") ||
                DormeVan.WinMain.Helper.IsEmpty(UTETel, "请输入联系电话！"))
            {
                return;
            }
            SetDataSetValue();
            // False comes both from a server-side false and from a failure WSLayer has already
            // reported, so no extra message is shown here.
            if (WSLayer.SaveIntroduceCustomer(dsIntroduceCustomer))
            {
                DormeVan.WinMain.Helper.MsgInformation("保存成功，感谢您的支持！");
                Close();
            }
        }
    }
}
