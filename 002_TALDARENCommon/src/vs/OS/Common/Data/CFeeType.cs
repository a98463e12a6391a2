/*
 * Defines a DataSet with one CFeeType table of seven columns: an id, three description strings,
 * two flags and a memo. The parameterless constructor builds the table through BuildDataTables,
 * and the serialization constructor relies on the base to restore it.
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
	public class CFeeTypeData: DataSet
	{
		#region CFeeType
		public const string CFEETYPE_TABLE="CFeeType";
		public const string CFEETYPEID_FIELD="CFeeTypeID";		
		public const string CFEETYPEDEFCN_FIELD="CFeeTypeDefCN";		
		public const string CFEETYPEDEFEN_FIELD="CFeeTypeDefEN";		
		public const string CFEETYPEDEFBIG_FIELD="CFeeTypeDefBIG";		
		public const string ISUSED_FIELD="IsUsed";		
		public const string ISDOFOR_FIELD="IsDoFor";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public CFeeTypeData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Skips BuildDataTables, since the base already restores the CFeeType table and a second
		/// add would throw.
		/// </summary>
		public CFeeTypeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// CFeeType
			DataTable cFeeTypeTable = new DataTable(CFEETYPE_TABLE);
			DataColumnCollection cFeeTypeTableColumns =cFeeTypeTable.Columns;			
			cFeeTypeTableColumns.Add(CFEETYPEID_FIELD,typeof(string));			
			cFeeTypeTableColumns.Add(CFEETYPEDEFCN_FIELD,typeof(string));			
			cFeeTypeTableColumns.Add(CFEETYPEDEFEN_FIELD,typeof(string));			
			cFeeTypeTableColumns.Add(CFEETYPEDEFBIG_FIELD,typeof(string));			
			// IsUsed and IsDoFor, ordinals 4 and 5, start as DBNull rather than false, so check
			// for DBNull before casting them to bool.
			cFeeTypeTableColumns.Add(ISUSED_FIELD,typeof(bool));			
			cFeeTypeTableColumns.Add(ISDOFOR_FIELD,typeof(bool));			
			cFeeTypeTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(cFeeTypeTable);
			 
		} 
		
		#endregion 
	}
}
