/*
 * Defines a DataSet with one BusiType table of four columns: three strings and the IsPurchase
 * flag. BuildDataTables builds it in the parameterless constructor, and the base restores it on
 * deserialization.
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
	public class BusiTypeData: DataSet
	{
		#region BusiType
		public const string BUSITYPE_TABLE="BusiType";
		public const string BUSITYPEID_FIELD="BusiTypeID";		
		public const string BUSITYPEDEF_FIELD="BusiTypeDef";		
		public const string ISPURCHASE_FIELD="IsPurchase";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public BusiTypeData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Relies on the base to restore the table, because rebuilding it here would throw on the
		/// duplicate name.
		/// </summary>
		public BusiTypeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// BusiType
			DataTable busiTypeTable = new DataTable(BUSITYPE_TABLE);
			DataColumnCollection busiTypeTableColumns =busiTypeTable.Columns;			
			busiTypeTableColumns.Add(BUSITYPEID_FIELD,typeof(string));			
			busiTypeTableColumns.Add(BUSITYPEDEF_FIELD,typeof(string));			
			// IsPurchase has no default, so it reads as DBNull until it is assigned.
			busiTypeTableColumns.Add(ISPURCHASE_FIELD,typeof(bool));			
			busiTypeTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(busiTypeTable);
			 
		} 
		
		#endregion 
	}
}
