/*
 * Defines a DataSet with one SCustomerActivity table of eighteen columns. These are an activity
 * ID, an SCustomerID, an SActivityWayID, contact name and numbers, planned and actual activity
 * times, a description and ActivityID, a read flag with reader and read time, creation fields and
 * a memo. BuildDataTables is called from the parameterless constructor and creates and attaches
 * the table. The serialization constructor takes the schema from the stream.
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
	public class SCustomerActivityData : DataSet
	{
		public const string SCUSTOMERACTIVITY_TABLE= "SCustomerActivity"; 

		public const string SCUSTOMERACTIVITYID_FIELD = "SCustomerActivityID"; 		 
		public const string SCUSTOMERID_FIELD = "SCustomerID"; 		 
		public const string SACTIVITYWAYID_FIELD = "SActivityWayID"; 		 
		public const string CONTACTNAME_FIELD = "ContactName"; 		 
		public const string CONTACTTEL_FIELD = "ContactTel"; 		 
		public const string CONTACTFAX_FIELD = "ContactFax"; 		 
		public const string CONTACTMOBILE_FIELD = "ContactMobile"; 		 
		public const string CONTACTEMAIL_FIELD = "ContactEmail"; 		 
		public const string PLANTIME_FIELD = "PlanTime"; 		 
		public const string ACTIVITYTIME_FIELD = "ActivityTime"; 		 
		public const string ACTIVITYDESC_FIELD = "ActivityDesc"; 		 
		public const string ACTIVITYID_FIELD = "ActivityID"; 		 
		public const string ISREAD_FIELD = "IsRead"; 		 
		public const string READID_FIELD = "ReadID"; 		 
		public const string READTIME_FIELD = "ReadTime"; 		 
		public const string CREATEID_FIELD = "CreateID"; 		 
		public const string CREATETIME_FIELD = "CreateTime"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public SCustomerActivityData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public SCustomerActivityData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region SCustomerActivity

			oTable = new DataTable(SCUSTOMERACTIVITY_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(SCUSTOMERACTIVITYID_FIELD, typeof(string));			
			oColumns.Add(SCUSTOMERID_FIELD, typeof(string));			
			oColumns.Add(SACTIVITYWAYID_FIELD, typeof(string));			
			oColumns.Add(CONTACTNAME_FIELD, typeof(string));			
			oColumns.Add(CONTACTTEL_FIELD, typeof(string));			
			oColumns.Add(CONTACTFAX_FIELD, typeof(string));			
			oColumns.Add(CONTACTMOBILE_FIELD, typeof(string));			
			oColumns.Add(CONTACTEMAIL_FIELD, typeof(string));			
			// PlanTime and ActivityTime are separate DateTime columns that start as DBNull, so a
			// row can hold a plan without an activity time; nothing in the schema orders the two.
			oColumns.Add(PLANTIME_FIELD, typeof(DateTime));			
			oColumns.Add(ACTIVITYTIME_FIELD, typeof(DateTime));			
			oColumns.Add(ACTIVITYDESC_FIELD, typeof(string));			
			oColumns.Add(ACTIVITYID_FIELD, typeof(string));			
			// IsRead, ReadID and ReadTime are independent columns, so any one of them can be set
			// without the others and setting IsRead to true fills in neither the reader nor the
			// time.
			oColumns.Add(ISREAD_FIELD, typeof(bool));			
			oColumns.Add(READID_FIELD, typeof(string));			
			oColumns.Add(READTIME_FIELD, typeof(DateTime));			
			oColumns.Add(CREATEID_FIELD, typeof(string));			
			oColumns.Add(CREATETIME_FIELD, typeof(DateTime));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			// Adding the table last keeps Tables[SCUSTOMERACTIVITY_TABLE] null until the schema is
			// complete.
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
