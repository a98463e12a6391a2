/*
 * Defines a DataSet with one CheckList table of four string columns: an id, a name, a description
 * and a memo. BuildDataTables builds the table in the parameterless constructor, and the base
 * restores it when the set is deserialized.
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
	public class CheckListData: DataSet
	{
		#region CheckList
		public const string CHECKLIST_TABLE="CheckList";
		public const string CHECKLISTID_FIELD="CheckListID";		
		public const string CHECKLISTNAME_FIELD="CheckListName";		
		public const string CHECKLISTDESC_FIELD="CheckListDesc";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public CheckListData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Does not build the schema, because the base restores it and a repeated table name would
		/// throw.
		/// </summary>
		public CheckListData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// CheckList
			DataTable checkListTable = new DataTable(CHECKLIST_TABLE);
			DataColumnCollection checkListTableColumns =checkListTable.Columns;			
			// No column is a key, so CheckListID may repeat or be DBNull.
			checkListTableColumns.Add(CHECKLISTID_FIELD,typeof(string));			
			checkListTableColumns.Add(CHECKLISTNAME_FIELD,typeof(string));			
			checkListTableColumns.Add(CHECKLISTDESC_FIELD,typeof(string));			
			checkListTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(checkListTable);
			 
		} 
		
		#endregion
	} 
} 
