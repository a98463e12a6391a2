/*
 * Defines a DataSet with one RoleDef table of four string columns: its own RoleDefID, a RoleID, a
 * SecuObjID and a memo. BuildDataTables builds the table and is called from the parameterless
 * constructor.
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
	public class RoleDefData : DataSet
	{
		public const string ROLEDEF_TABLE= "RoleDef"; 

		public const string ROLEDEFID_FIELD = "RoleDefID"; 		 
		public const string ROLEID_FIELD = "RoleID"; 		 
		public const string SECUOBJID_FIELD = "SecuObjID"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public RoleDefData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public RoleDefData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region RoleDef

			oTable = new DataTable(ROLEDEF_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(ROLEDEFID_FIELD, typeof(string));			
			// RoleID matches RoleData.ROLEID_FIELD by value only; no relation or foreign-key
			// constraint is declared.
			oColumns.Add(ROLEID_FIELD, typeof(string));			
			oColumns.Add(SECUOBJID_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
