/*
 * Defines a DataSet with one CheckListDetail table of six columns, including an IsUsed flag and an
 * int SN. The parameterless constructor builds the table, and deserialization restores it through
 * the base.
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
	public class CheckListDetailData: DataSet
	{
		#region CheckListDetail
		public const string CHECKLISTDETAIL_TABLE="CheckListDetail";
		public const string CHECKLISTDETAILID_FIELD="CheckListDetailID";		
		public const string CHECKLISTID_FIELD="CheckListID";		
		public const string ISUSED_FIELD="IsUsed";		
		public const string SN_FIELD="SN";		
		public const string CHECKLISTDETAILDESC_FIELD="CheckListDetailDesc";		
		public const string MEMO_FIELD="Memo";		
		#endregion

		#region Constructor
		public CheckListDetailData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Does not call BuildDataTables, because the base restores the table and a second one with
		/// the same name would throw DuplicateNameException.
		/// </summary>
		public CheckListDetailData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// CheckListDetail
			DataTable checkListDetailTable = new DataTable(CHECKLISTDETAIL_TABLE);
			DataColumnCollection checkListDetailTableColumns =checkListDetailTable.Columns;			
			checkListDetailTableColumns.Add(CHECKLISTDETAILID_FIELD,typeof(string));			
			// CheckListID shares its name with the CheckListData constant, but no DataRelation is
			// defined, so a detail row needs no matching CheckList row.
			checkListDetailTableColumns.Add(CHECKLISTID_FIELD,typeof(string));			
			checkListDetailTableColumns.Add(ISUSED_FIELD,typeof(bool));			
			// SN is the only int column. An unset SN is DBNull, so casting it straight to int
			// throws InvalidCastException.
			checkListDetailTableColumns.Add(SN_FIELD,typeof(int));			
			checkListDetailTableColumns.Add(CHECKLISTDETAILDESC_FIELD,typeof(string));			
			checkListDetailTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(checkListDetailTable);
			 
		} 
		
		#endregion 
	}
}
