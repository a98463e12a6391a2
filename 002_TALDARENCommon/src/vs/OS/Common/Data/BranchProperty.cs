/*
 * Defines a DataSet with one BranchProperty table of five string columns holding a branch id, a
 * property type id, a property value and a memo, all as text. The parameterless constructor builds
 * the table, and deserialization restores it through the base.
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
	public class BranchPropertyData: DataSet
	{
		#region BranchProperty
		public const string BRANCHPROPERTY_TABLE="BranchProperty";
		public const string BRANCHPROPERTYID_FIELD="BranchPropertyID";		
		public const string BRANCHID_FIELD="BranchID";		
		public const string PROPERTYTYPEID_FIELD="PropertyTypeID";		
		public const string PROPERTYVALUE_FIELD="PropertyValue";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public BranchPropertyData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Does not call BuildDataTables, because the restored set already contains the table and
		/// re-adding it would throw.
		/// </summary>
		public BranchPropertyData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// BranchProperty
			DataTable branchPropertyTable = new DataTable(BRANCHPROPERTY_TABLE);
			DataColumnCollection branchPropertyTableColumns =branchPropertyTable.Columns;			
			branchPropertyTableColumns.Add(BRANCHPROPERTYID_FIELD,typeof(string));			
			branchPropertyTableColumns.Add(BRANCHID_FIELD,typeof(string));			
			branchPropertyTableColumns.Add(PROPERTYTYPEID_FIELD,typeof(string));			
			// PropertyValue is typed string, so the caller must convert any other kind of value to
			// and from text.
			branchPropertyTableColumns.Add(PROPERTYVALUE_FIELD,typeof(string));			
			branchPropertyTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(branchPropertyTable);
			 
		} 
		
		#endregion 
	}
}
