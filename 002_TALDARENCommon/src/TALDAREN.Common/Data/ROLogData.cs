/*
 * Defines a DataSet with one ROLog table of seven columns: the entry's own ID, an ROID string, an
 * IsPublic bool, operation text, an operator ID, a DateTime operation time and a memo.
 * BuildDataTables is called only by the parameterless constructor and creates and attaches the
 * table.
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
	public class ROLogData : DataSet
	{
		public const string ROLOG_TABLE= "ROLog"; 

		public const string ROLOGID_FIELD = "ROLogID"; 		 
		public const string ROID_FIELD = "ROID"; 		 
		public const string ISPUBLIC_FIELD = "IsPublic"; 		 
		public const string OPERATECONTENT_FIELD = "OperateContent"; 		 
		public const string OPERATORID_FIELD = "OperatorID"; 		 
		public const string OPERATETIME_FIELD = "OperateTime"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public ROLogData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public ROLogData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region ROLog

			oTable = new DataTable(ROLOG_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(ROLOGID_FIELD, typeof(string));			
			// ROID is a plain string column here; no DataRelation to the RO table in ROData is
			// declared, so matching log entries to RO rows is left to callers.
			oColumns.Add(ROID_FIELD, typeof(string));			
			oColumns.Add(ISPUBLIC_FIELD, typeof(bool));			
			oColumns.Add(OPERATECONTENT_FIELD, typeof(string));			
			oColumns.Add(OPERATORID_FIELD, typeof(string));			
			oColumns.Add(OPERATETIME_FIELD, typeof(DateTime));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
