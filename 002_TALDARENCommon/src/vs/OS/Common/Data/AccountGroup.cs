/*
 * Defines a DataSet holding one AccountGroup table with seven typed columns. The parameterless
 * constructor builds the table through BuildDataTables, and the serialization constructor relies
 * on the base to restore it.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class AccountGroupData: DataSet
	{
		#region AccountGroup
		public const string ACCOUNTGROUP_TABLE="AccountGroup";
		public const string ACCOUNTGROUPID_FIELD="AccountGroupID";		
		public const string COAGENTID_FIELD="CoagentID";		
		public const string TEMPLATEID_FIELD="TemplateID";		
		public const string FILECONTENT_FIELD="FileContent";		
		public const string CREATEID_FIELD="CreateID";		
		public const string CREATETIME_FIELD="CreateTime";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public AccountGroupData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Does not call BuildDataTables, because the restored set already contains the
		/// AccountGroup table and a second Tables.Add with that name would throw.
		/// </summary>
		public AccountGroupData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// AccountGroup
			DataTable accountGroupTable = new DataTable(ACCOUNTGROUP_TABLE);
			DataColumnCollection accountGroupTableColumns =accountGroupTable.Columns;			
			// Columns keep default settings, so AccountGroupID may repeat or be DBNull.
			// FileContent, the fourth Add, is ordinal 3.
			accountGroupTableColumns.Add(ACCOUNTGROUPID_FIELD,typeof(string));			
			accountGroupTableColumns.Add(COAGENTID_FIELD,typeof(string));			
			accountGroupTableColumns.Add(TEMPLATEID_FIELD,typeof(string));			
			accountGroupTableColumns.Add(FILECONTENT_FIELD,typeof(byte[]));			
			accountGroupTableColumns.Add(CREATEID_FIELD,typeof(string));			
			accountGroupTableColumns.Add(CREATETIME_FIELD,typeof(DateTime));			
			accountGroupTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(accountGroupTable);
			 
		} 
		
		#endregion 
	}
}
