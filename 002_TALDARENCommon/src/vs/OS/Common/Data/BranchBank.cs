/*
 * Defines a DataSet with one BranchBank table of ten columns: string ids, names and account
 * details, plus an IsPublic flag. BuildDataTables runs only from the parameterless constructor,
 * and the serialization constructor relies on the base to restore the table.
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
	public class BranchBankData: DataSet
	{
		#region BranchBank
		public const string BRANCHBANK_TABLE="BranchBank";
		public const string BRANCHBANKID_FIELD="BranchBankID";		
		public const string FSID_FIELD="FSID";		
		public const string BRANCHID_FIELD="BranchID";		
		public const string DISPLAYNAME_FIELD="DisplayName";		
		public const string BANKNAME_FIELD="BankName";		
		public const string BANKMONEYTYPE_FIELD="BankMoneyType";		
		public const string ACCOUNTNAME_FIELD="AccountName";		
		public const string ISPUBLIC_FIELD="IsPublic";		
		public const string BANKACCOUNT_FIELD="BankAccount";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public BranchBankData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Does not call BuildDataTables, because the base restores the table and a second one with
		/// the same name would throw.
		/// </summary>
		public BranchBankData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// BranchBank
			DataTable branchBankTable = new DataTable(BRANCHBANK_TABLE);
			DataColumnCollection branchBankTableColumns =branchBankTable.Columns;			
			branchBankTableColumns.Add(BRANCHBANKID_FIELD,typeof(string));			
			branchBankTableColumns.Add(FSID_FIELD,typeof(string));			
			// BranchID is a plain string column with no DataRelation or constraint tying it to
			// BranchData, so any value is accepted.
			branchBankTableColumns.Add(BRANCHID_FIELD,typeof(string));			
			branchBankTableColumns.Add(DISPLAYNAME_FIELD,typeof(string));			
			branchBankTableColumns.Add(BANKNAME_FIELD,typeof(string));			
			branchBankTableColumns.Add(BANKMONEYTYPE_FIELD,typeof(string));			
			branchBankTableColumns.Add(ACCOUNTNAME_FIELD,typeof(string));			
			// IsPublic is the only non-string column, and it holds DBNull, not false, until it is
			// set.
			branchBankTableColumns.Add(ISPUBLIC_FIELD,typeof(bool));			
			branchBankTableColumns.Add(BANKACCOUNT_FIELD,typeof(string));			
			branchBankTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(branchBankTable);
			 
		} 
		
		#endregion 
	}
}
