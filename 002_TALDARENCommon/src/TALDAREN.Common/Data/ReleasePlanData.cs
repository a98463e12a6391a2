/*
 * Defines a DataSet with one ReleasePlan table of eight columns: a string ID, an IsPublic bool, an
 * EstReleaseTime DateTime, Version and VersionDesc strings, a creation ID and time, and a memo.
 * The parameterless constructor builds the table through BuildDataTables and attaches it to the
 * DataSet.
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
	public class ReleasePlanData : DataSet
	{
		public const string RELEASEPLAN_TABLE= "ReleasePlan"; 

		public const string RELEASEPLANID_FIELD = "ReleasePlanID"; 		 
		public const string ISPUBLIC_FIELD = "IsPublic"; 		 
		public const string ESTRELEASETIME_FIELD = "EstReleaseTime"; 		 
		public const string VERSION_FIELD = "Version"; 		 
		public const string VERSIONDESC_FIELD = "VersionDesc"; 		 
		public const string CREATEID_FIELD = "CreateID"; 		 
		public const string CREATETIME_FIELD = "CreateTime"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public ReleasePlanData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public ReleasePlanData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region ReleasePlan

			oTable = new DataTable(RELEASEPLAN_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(RELEASEPLANID_FIELD, typeof(string));			
			oColumns.Add(ISPUBLIC_FIELD, typeof(bool));			
			oColumns.Add(ESTRELEASETIME_FIELD, typeof(DateTime));			
			// Version is a string column, so rows sorted on it compare as text rather than
			// numbers; for example "10" sorts before "9".
			oColumns.Add(VERSION_FIELD, typeof(string));			
			oColumns.Add(VERSIONDESC_FIELD, typeof(string));			
			oColumns.Add(CREATEID_FIELD, typeof(string));			
			oColumns.Add(CREATETIME_FIELD, typeof(DateTime));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
