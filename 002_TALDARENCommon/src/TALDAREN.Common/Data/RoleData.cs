/*
 * Defines a DataSet with one Role table of six string columns: a RoleID, three role name columns,
 * a description and a memo. BuildDataTables is called from the parameterless constructor; it
 * creates the table and adds it. The serialization constructor relies on the base DataSet instead.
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
	public class RoleData : DataSet
	{
		public const string ROLE_TABLE= "Role"; 

		public const string ROLEID_FIELD = "RoleID"; 		 
		public const string ROLENAMECN_FIELD = "RoleNameCN"; 		 
		public const string ROLENAMEEN_FIELD = "RoleNameEN"; 		 
		public const string ROLENAMEBIG_FIELD = "RoleNameBIG"; 		 
		public const string ROLEDESC_FIELD = "RoleDesc"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public RoleData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public RoleData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region Role

			oTable = new DataTable(ROLE_TABLE);
			oColumns = oTable.Columns;		
 
			// No primary key is set on RoleID, so the table accepts duplicate IDs and Rows.Find
			// cannot be used on it.
			oColumns.Add(ROLEID_FIELD, typeof(string));			
			oColumns.Add(ROLENAMECN_FIELD, typeof(string));			
			oColumns.Add(ROLENAMEEN_FIELD, typeof(string));			
			oColumns.Add(ROLENAMEBIG_FIELD, typeof(string));			
			oColumns.Add(ROLEDESC_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
