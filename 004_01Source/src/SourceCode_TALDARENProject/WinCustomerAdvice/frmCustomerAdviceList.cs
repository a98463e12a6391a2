/*
 * A customer advice list form that fills its grid from the stored procedure
 * GetFCustomerAdviceList, called through the web service layer, and opens new and detail forms for
 * records. The dataset field is shared state: LoadUGList replaces it and binds the grid to its
 * first table, and Fefresh later patches a single row of that table. The child forms call Fefresh
 * through their DataChanged event, so a refresh needs an earlier load that returned a table.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Web.Services2;

using DormeVan.WinMain;

namespace TALDAREN.WinCustomerAdvice
{
	/// <summary>
	/// 意见与建议界面
	/// </summary>
	public class frmCustomerAdviceList : DormeVan.WinMain.frmBaseList
	{	
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Starts with no tables. The grid only ever binds to the DefaultView of its first table.
		/// </summary>
		private System.Data.DataSet dsCustomerAdvice = new System.Data.DataSet();
		
		public frmCustomerAdviceList()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjCatalogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameBIG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroupOfToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortCut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DllName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUsed", 3);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(10, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(105, 25);
            // 
            // UGList
            // 
            this.UGList.DisplayLayout.ForceSerialization = true;
            this.UGList.Location = new System.Drawing.Point(7, 48);
            this.UGList.Name = "UGList";
            this.UGList.Size = new System.Drawing.Size(780, 408);
            // 
            // UBSearch
            // 
            this.UBSearch.Location = new System.Drawing.Point(256, 14);
            this.UBSearch.Name = "UBSearch";
            this.UBSearch.Size = new System.Drawing.Size(38, 25);
            // 
            // UBSet
            // 
            this.UBSet.Location = new System.Drawing.Point(343, 13);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(75, 26);
            // 
            // UBExport
            // 
            this.UBExport.Location = new System.Drawing.Point(435, 13);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(75, 26);
            // 
            // UBNew
            // 
            this.UBNew.Location = new System.Drawing.Point(527, 13);
            this.UBNew.Name = "UBNew";
            this.UBNew.Size = new System.Drawing.Size(75, 26);
            this.UBNew.Click += new System.EventHandler(this.UBNew_Click);
            // 
            // UBModify
            // 
            this.UBModify.Location = new System.Drawing.Point(619, 13);
            this.UBModify.Name = "UBModify";
            this.UBModify.Size = new System.Drawing.Size(75, 26);
            this.UBModify.Text = "查看";
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(711, 13);
            this.UBClose.Name = "UBClose";
            this.UBClose.Size = new System.Drawing.Size(75, 26);
            // 
            // ultraGridColumn1
            // 
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            // 
            // ultraGridColumn2
            // 
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            // 
            // ultraGridColumn3
            // 
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            // 
            // ultraGridColumn4
            // 
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            // 
            // ultraGridColumn5
            // 
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            // 
            // ultraGridColumn6
            // 
            ultraGridColumn6.Header.Caption = "方案名称";
            ultraGridColumn6.Header.VisiblePosition = 5;
            // 
            // ultraGridColumn7
            // 
            ultraGridColumn7.Header.Caption = "方案名称";
            ultraGridColumn7.Header.VisiblePosition = 6;
            // 
            // ultraGridColumn8
            // 
            ultraGridColumn8.Header.Caption = "方案名称";
            ultraGridColumn8.Header.VisiblePosition = 7;
            // 
            // ultraGridColumn9
            // 
            ultraGridColumn9.Header.Caption = "方案描述";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 250;
            // 
            // ultraGridColumn10
            // 
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            // 
            // ultraGridColumn11
            // 
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            // 
            // ultraGridColumn12
            // 
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            // 
            // ultraGridColumn13
            // 
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            // 
            // ultraGridColumn14
            // 
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            // 
            // ultraGridColumn15
            // 
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            // 
            // ultraGridColumn16
            // 
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            // 
            // ultraGridColumn17
            // 
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            // 
            // ultraGridColumn18
            // 
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            // 
            // ultraGridColumn19
            // 
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            // 
            // ultraGridColumn20
            // 
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            // 
            // ultraGridColumn21
            // 
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            // 
            // ultraGridColumn22
            // 
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            // 
            // ultraGridColumn23
            // 
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            // 
            // ultraGridColumn24
            // 
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UCQueryScheme.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCQueryScheme.Location = new System.Drawing.Point(92, 16);
            this.UCQueryScheme.Name = "UCQueryScheme";
            this.UCQueryScheme.Size = new System.Drawing.Size(160, 21);
            // 
            // frmCustomerAdviceList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(792, 463);
            this.Name = "frmCustomerAdviceList";
            this.Text = "意见与建议";
            this.Load += new System.EventHandler(this.frmCustomerAdviceList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// 载入
		/// </summary>
		private void frmCustomerAdviceList_Load(object sender, System.EventArgs e)
		{

		}

		#region//Base
		/// <summary>
		/// 初始化列表
		/// </summary>
		protected override void InitUGList()
		{
			try
			{
				UGList.Text = "意见与建议列表";
			}
			catch(Exception ex)
			{
				// Logs the error together with the operator ID, then rethrows so the caller still
				// sees the failure.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		/// <summary>
		/// 加载列表
		/// </summary>
		protected override void LoadUGList(string queryString)
		{
			try
			{
				// queryString goes in as the condition of the stored procedure; Fefresh passes a
				// WHERE clause in the same slot.
				System.Data.DataSet ds=WSLayer.GetDataSetBySPCondition(queryString,"GetFCustomerAdviceList");//调用Sp
				// On a null or table-less result, the earlier dataset and grid binding stay as
				// they were.
				if(ds == null || ds.Tables.Count==0)
				{
					Helper.MsgInformation("没找到符合条件的意见建议！");
					return;
				}
				// The field now refers to the returned dataset itself; no copy is made.
				dsCustomerAdvice=ds;//将表复制 
				UGList.DataSource=dsCustomerAdvice.Tables[0].DefaultView;
				UGList.DataBind();
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		private void UBNew_Click(object sender, System.EventArgs e)
		{
			// The previous cursor is restored in finally, even if opening the child form throws.
			Cursor tmpCursor = Cursor.Current;
			try
			{
				Cursor.Current=Cursors.WaitCursor;
				frmCustomerAdviceNew frmCustomerAdviceNew =new frmCustomerAdviceNew();
				// When the child form raises DataChanged with a record ID, only that row is
				// reloaded.
				frmCustomerAdviceNew.DataChanged += new frmBaseMng.DataChangedEventHandler(Fefresh);
				frmCustomerAdviceNew.MdiParent=this.MdiParent;
				frmCustomerAdviceNew.mode="N";
				frmCustomerAdviceNew.Show();
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
			finally
			{
				Cursor.Current=tmpCursor;
			}
		}
		//模糊查找
		/// <summary>
		/// 按条件查询
		/// </summary>
		/// <param name="queryFactor"></param>
		protected override void QueryByCondition(string queryFactor)
		{
			try
			{
				// queryFactor is ignored; the user only sees a message.
				Helper.MsgInformation("此功能不支持模糊查找!");
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		/// <summary>
		/// 列表的放大镜
		/// </summary>
		public override void UBModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A group-by row has no CustomerAdviceID cell, so only a real data row can open
				// details.
				if(UGList.ActiveRow!=null&&(!(UGList.ActiveRow is UltraGridGroupByRow)))
				{
					Cursor tmpCursor = Cursor.Current;
					try
					{
						Cursor.Current=Cursors.WaitCursor;
						frmCustomerAdviceDetail frmCustomerAdviceDetail=new frmCustomerAdviceDetail();
						frmCustomerAdviceDetail.DataChanged += new frmBaseMng.DataChangedEventHandler(Fefresh);
						frmCustomerAdviceDetail.MdiParent=this.MdiParent;
						frmCustomerAdviceDetail.mode="M";
						frmCustomerAdviceDetail.id=UGList.ActiveRow.Cells["CustomerAdviceID"].Text;
						frmCustomerAdviceDetail.Show();
					}
					finally
					{
						Cursor.Current=tmpCursor;
					}
				}
				else
					Helper.MsgInformation("请选择要查看的意见建议！");
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
		#endregion
		/// <summary>
		/// 刷新
		/// </summary>
		public void Fefresh(string id)
		{
			try
			{
				//修改刷新 
				string safeId = id == null ? "" : id.Replace("'", "''");
				// Throws if no load has added a table yet; the error is reported and rethrown.
				System.Data.DataRow[] drs = dsCustomerAdvice.Tables[0].Select("CustomerAdviceID='"+safeId+"'");
				// Removes the stale copy so the reimported row doesn't appear twice.
				if(drs.Length>0)
					drs[0].Delete();
				System.Data.DataSet ds=WSLayer.GetDataSetBySPCondition(" WHERE CustomerAdviceID='"+safeId+"'","GetFCustomerAdviceList");
			
				if(ds!=null && ds.Tables[0].Rows.Count>0)
					dsCustomerAdvice.Tables[0].ImportRow(ds.Tables[0].Rows[0]);
				// Commits the Delete, which drops the old row, and marks the imported row
				// unchanged.
				dsCustomerAdvice.AcceptChanges();
				UGList.DataSource=dsCustomerAdvice.Tables[0].DefaultView;
				UGList.DataBind();
			}
			catch(Exception ex)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID+ex.ToString());
				throw ex;
			}
		}
	}
}
