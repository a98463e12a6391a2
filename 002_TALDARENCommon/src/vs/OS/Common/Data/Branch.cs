/*
 * Defines a DataSet with one Branch table of fourteen columns, all typed as string, covering
 * identifiers, names, addresses and contact details. The parameterless constructor builds the
 * table through BuildDataTables, and the serialization constructor relies on the DataSet base to
 * restore it.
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
	public class BranchData: DataSet
	{
		#region Branch
		public const string BRANCH_TABLE="Branch";
		public const string BRANCHID_FIELD="BranchID";		
		public const string COAGENTID_FIELD="CoagentID";		
		public const string BRANCHSHORT_FIELD="BranchShort";		
		public const string ACCOUNTBRANCHID_FIELD="AccountBranchID";		
		public const string BRANCHNAME_FIELD="BranchName";		
		public const string BRANCHNAMEEN_FIELD="BranchNameEN";		
		public const string ADDRESS_FIELD="Address";		
		public const string ADDRESSEN_FIELD="AddressEN";		
		public const string BRANCHMANAGER_FIELD="BranchManager";		
		public const string TEL_FIELD="TEL";		
		public const string FAX_FIELD="FAX";		
		public const string MOBILE_FIELD="Mobile";		
		public const string EMAIL_FIELD="Email";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public BranchData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Leaves the schema to the base restore, since adding another Branch table would throw
		/// DuplicateNameException.
		/// </summary>
		public BranchData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// Branch
			DataTable branchTable = new DataTable(BRANCH_TABLE);
			DataColumnCollection branchTableColumns =branchTable.Columns;			
			// Every column here is a string, so the table checks no format on contact fields such
			// as TEL, Mobile or Email. BranchID is ordinal 0 but is not a primary key, so
			// duplicates are accepted.
			branchTableColumns.Add(BRANCHID_FIELD,typeof(string));			
			branchTableColumns.Add(COAGENTID_FIELD,typeof(string));			
			branchTableColumns.Add(BRANCHSHORT_FIELD,typeof(string));			
			// AccountBranchID is a plain string column, and no relation ties it to any other
			// table.
			branchTableColumns.Add(ACCOUNTBRANCHID_FIELD,typeof(string));			
			branchTableColumns.Add(BRANCHNAME_FIELD,typeof(string));			
			branchTableColumns.Add(BRANCHNAMEEN_FIELD,typeof(string));			
			branchTableColumns.Add(ADDRESS_FIELD,typeof(string));			
			branchTableColumns.Add(ADDRESSEN_FIELD,typeof(string));			
			branchTableColumns.Add(BRANCHMANAGER_FIELD,typeof(string));			
			branchTableColumns.Add(TEL_FIELD,typeof(string));			
			branchTableColumns.Add(FAX_FIELD,typeof(string));			
			branchTableColumns.Add(MOBILE_FIELD,typeof(string));			
			branchTableColumns.Add(EMAIL_FIELD,typeof(string));			
			branchTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(branchTable);
			 
		} 
		
		#endregion 
	}
}
