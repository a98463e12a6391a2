/*
 * Defines a DataSet with one BranchCustomSite table of four string columns. BuildDataTables builds
 * the table from the parameterless constructor, and the DataSet base restores it on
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
	public class BranchCustomSiteData: DataSet
	{
		#region BranchCustomSite
		public const string BRANCHCUSTOMSITE_TABLE="BranchCustomSite";
		public const string BRANCHCUSTOMSITEID_FIELD="BranchCustomSiteID";		
		public const string BRANCHID_FIELD="BranchID";		
		public const string BRANCHCUSTOMSITENAME_FIELD="BranchCustomSiteName";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public BranchCustomSiteData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// The base restores the table, so BuildDataTables is not called. Calling it would add a
		/// duplicate table name and throw.
		/// </summary>
		public BranchCustomSiteData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// BranchCustomSite
			DataTable branchCustomSiteTable = new DataTable(BRANCHCUSTOMSITE_TABLE);
			DataColumnCollection branchCustomSiteTableColumns =branchCustomSiteTable.Columns;			
			// All four columns are nullable strings with no key, so rows may repeat ids or leave
			// them DBNull.
			branchCustomSiteTableColumns.Add(BRANCHCUSTOMSITEID_FIELD,typeof(string));			
			branchCustomSiteTableColumns.Add(BRANCHID_FIELD,typeof(string));			
			branchCustomSiteTableColumns.Add(BRANCHCUSTOMSITENAME_FIELD,typeof(string));			
			branchCustomSiteTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(branchCustomSiteTable);
			 
		} 
		
		#endregion 
	}
}
