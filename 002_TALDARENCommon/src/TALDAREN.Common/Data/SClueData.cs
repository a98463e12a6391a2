/*
 * Defines a DataSet with one SClue table of thirty-eight columns. These cover customer naming and
 * contact fields, six SAttribute description strings, several bool flags, an activity count and
 * times, sales and audit IDs, and branch, creation, status and memo fields. The parameterless
 * constructor calls BuildDataTables, which creates the table, adds every column in constant order
 * and attaches the table last. A deserialized instance skips BuildDataTables and keeps whatever
 * tables the serialized data carries.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
namespace TALDAREN.Common.Data
{
	/// <summary>
	/// Server端和客户端的数据传输的类
	/// </summary>
	
	[System.ComponentModel.DesignerCategoryAttribute("Code"), Serializable]
	public class SClueData : DataSet
	{
		public const string SCLUE_TABLE= "SClue"; 

		/// <summary>
		/// Several constants here share values with other DataSets in this namespace, such as
		/// PRINCIPAL_FIELD and BRANCHID_FIELD in ROData, so column names line up across tables
		/// without any declared relation.
		/// </summary>
		public const string SCLUEID_FIELD = "SClueID"; 		 
		public const string ISBRANCH_FIELD = "IsBranch"; 		 
		public const string CHECKNAME_FIELD = "CheckName"; 		 
		public const string CUSTOMERSHORT_FIELD = "CustomerShort"; 		 
		public const string CUSTOMERNAME_FIELD = "CustomerName"; 		 
		public const string SAREA_FIELD = "SArea"; 		 
		public const string PRINCIPAL_FIELD = "Principal"; 		 
		public const string CUSTOMERTEL_FIELD = "CustomerTel"; 		 
		public const string CUSTOMERFAX_FIELD = "CustomerFax"; 		 
		public const string CUSTOMERWEBSITE_FIELD = "CustomerWebSite"; 		 
		public const string CUSTOMERADDRESS_FIELD = "CustomerAddress"; 		 
		public const string CUSTOMERDESC_FIELD = "CustomerDesc"; 		 
		public const string ISPRINCIPALEMAIL_FIELD = "IsPrincipalEmail"; 		 
		public const string PRINCIPALEMAIL_FIELD = "PrincipalEmail"; 		 
		public const string OTHEREMAIL_FIELD = "OtherEmail"; 		 
		public const string SATTRIBUTE1DESC_FIELD = "SAttribute1Desc"; 		 
		public const string SATTRIBUTE2DESC_FIELD = "SAttribute2Desc"; 		 
		public const string SATTRIBUTE3DESC_FIELD = "SAttribute3Desc"; 		 
		public const string SATTRIBUTE4DESC_FIELD = "SAttribute4Desc"; 		 
		public const string SATTRIBUTE5DESC_FIELD = "SAttribute5Desc"; 		 
		public const string SATTRIBUTE6DESC_FIELD = "SAttribute6Desc"; 		 
		public const string ISFINDPOLICYMAKER_FIELD = "IsFindPolicymaker"; 		 
		public const string ISEXPLAINBENEFIT_FIELD = "IsExplainBenefit"; 		 
		public const string ISOVER_FIELD = "IsOver"; 		 
		public const string OTHERDESC_FIELD = "OtherDesc"; 		 
		public const string ACTIVITYAMOUNT_FIELD = "ActivityAmount"; 		 
		public const string POSSIBILITYID_FIELD = "PossibilityID"; 		 
		public const string ACTIVETIME_FIELD = "ActiveTime"; 		 
		public const string TELSALESID_FIELD = "TelSalesID"; 		 
		public const string ISAUDIT_FIELD = "IsAudit"; 		 
		public const string AUDITID_FIELD = "AuditID"; 		 
		public const string LASTACTIVETIME_FIELD = "LastActiveTime"; 		 
		public const string LASTTELSALESID_FIELD = "LastTelSalesID"; 		 
		public const string BRANCHID_FIELD = "BranchID"; 		 
		public const string CREATEID_FIELD = "CreateID"; 		 
		public const string CREATETIME_FIELD = "CreateTime"; 		 
		public const string SCLUESTATUSID_FIELD = "SClueStatusID"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public SClueData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Produces an empty SClue table with no rows, no primary key and no column defaults.
		/// </summary>
		public SClueData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region SClue

			oTable = new DataTable(SCLUE_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(SCLUEID_FIELD, typeof(string));			
			// Bool columns such as IsBranch start as DBNull in a new row, not false, so reading
			// one with a direct cast fails until a value has been set.
			oColumns.Add(ISBRANCH_FIELD, typeof(bool));			
			oColumns.Add(CHECKNAME_FIELD, typeof(string));			
			oColumns.Add(CUSTOMERSHORT_FIELD, typeof(string));			
			oColumns.Add(CUSTOMERNAME_FIELD, typeof(string));			
			oColumns.Add(SAREA_FIELD, typeof(string));			
			oColumns.Add(PRINCIPAL_FIELD, typeof(string));			
			oColumns.Add(CUSTOMERTEL_FIELD, typeof(string));			
			oColumns.Add(CUSTOMERFAX_FIELD, typeof(string));			
			oColumns.Add(CUSTOMERWEBSITE_FIELD, typeof(string));			
			oColumns.Add(CUSTOMERADDRESS_FIELD, typeof(string));			
			oColumns.Add(CUSTOMERDESC_FIELD, typeof(string));			
			oColumns.Add(ISPRINCIPALEMAIL_FIELD, typeof(bool));			
			oColumns.Add(PRINCIPALEMAIL_FIELD, typeof(string));			
			oColumns.Add(OTHEREMAIL_FIELD, typeof(string));			
			// The six SAttribute description columns are plain strings added in numeric order,
			// from SAttribute1Desc at ordinal 15 to SAttribute6Desc at ordinal 20.
			oColumns.Add(SATTRIBUTE1DESC_FIELD, typeof(string));			
			oColumns.Add(SATTRIBUTE2DESC_FIELD, typeof(string));			
			oColumns.Add(SATTRIBUTE3DESC_FIELD, typeof(string));			
			oColumns.Add(SATTRIBUTE4DESC_FIELD, typeof(string));			
			oColumns.Add(SATTRIBUTE5DESC_FIELD, typeof(string));			
			oColumns.Add(SATTRIBUTE6DESC_FIELD, typeof(string));			
			oColumns.Add(ISFINDPOLICYMAKER_FIELD, typeof(bool));			
			oColumns.Add(ISEXPLAINBENEFIT_FIELD, typeof(bool));			
			oColumns.Add(ISOVER_FIELD, typeof(bool));			
			oColumns.Add(OTHERDESC_FIELD, typeof(string));			
			// ActivityAmount is an int column while PossibilityID is a string, so the schema
			// places no numeric range on the possibility value.
			oColumns.Add(ACTIVITYAMOUNT_FIELD, typeof(int));			
			oColumns.Add(POSSIBILITYID_FIELD, typeof(string));			
			// ActiveTime with TelSalesID and LastActiveTime with LastTelSalesID form two
			// time-and-ID pairs, and the schema does not keep them in step.
			oColumns.Add(ACTIVETIME_FIELD, typeof(DateTime));			
			oColumns.Add(TELSALESID_FIELD, typeof(string));			
			oColumns.Add(ISAUDIT_FIELD, typeof(bool));			
			oColumns.Add(AUDITID_FIELD, typeof(string));			
			oColumns.Add(LASTACTIVETIME_FIELD, typeof(DateTime));			
			oColumns.Add(LASTTELSALESID_FIELD, typeof(string));			
			oColumns.Add(BRANCHID_FIELD, typeof(string));			
			oColumns.Add(CREATEID_FIELD, typeof(string));			
			oColumns.Add(CREATETIME_FIELD, typeof(DateTime));			
			oColumns.Add(SCLUESTATUSID_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			// The table joins the DataSet only after all thirty-eight columns exist.
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
