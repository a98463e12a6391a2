/*
 * Defines the in-memory schema for account rows: a DataSet subclass holding one table whose name
 * and 39 column names come from the string constants below. The parameterless constructor calls
 * BuildDataTables, which creates the table, adds every column with its CLR type in a fixed order,
 * and attaches the table to the set. The serialization constructor skips that step and lets the
 * DataSet base restore tables and rows from the serialized stream, so the schema it ends up with
 * is whatever was serialized.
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
	public class AccountData: DataSet
	{
		#region Account
		/// <summary>
		/// The table is both created and later found in Tables under this name, so changing it
		/// changes the key callers look it up by.
		/// </summary>
		public const string ACCOUNT_TABLE="Account";
		/// <summary>
		/// Each column-name constant is added exactly once in BuildDataTables; indexing rows
		/// through these constants instead of literals or ordinals keeps a rename to one place.
		/// </summary>
		public const string ACCOUNTID_FIELD="AccountID";		
		public const string BUSITYPEID_FIELD="BusiTypeID";		
		public const string ACCOUNTDESC_FIELD="AccountDesc";		
		public const string COAGENTID_FIELD="CoagentID";		
		public const string JOBID_FIELD="JobID";		
		public const string BALANCEDIRECTIONID_FIELD="BalanceDirectionID";		
		public const string ACCOUNTMONEYTYPEID_FIELD="AccountMoneyTypeID";		
		public const string ACCOUNTAMOUNT_FIELD="AccountAmount";		
		public const string INVOICETYPEID_FIELD="InvoiceTypeID";		
		public const string INVOICENO_FIELD="InvoiceNo";		
		public const string ISTAXINVOICE_FIELD="IsTaxInvoice";		
		public const string INVOICEHEADER_FIELD="InvoiceHeader";		
		public const string INVOICEAMOUNT_FIELD="InvoiceAmount";		
		public const string FUNDMONEYTYPEID_FIELD="FundMoneyTypeID";		
		public const string FUNDAMOUNT_FIELD="FundAmount";		
		public const string FUNDID_FIELD="FundID";		
		public const string TEMPLATEID_FIELD="TemplateID";		
		public const string FILECONTENT_FIELD="FileContent";		
		public const string OTHERNO_FIELD="OtherNo";		
		public const string ACCOUNTGROUPID_FIELD="AccountGroupID";		
		public const string TAXINVOICEID_FIELD="TaxInvoiceID";		
		public const string ISEXPORT_FIELD="IsExport";		
		public const string EXPORTID_FIELD="ExportID";		
		public const string BRANCHID_FIELD="BranchID";		
		public const string ACCOUNTBRANCHID_FIELD="AccountBranchID";		
		public const string SOURCEACCOUNTID_FIELD="SourceAccountID";		
		public const string ISDISPART_FIELD="IsDispart";		
		public const string ISPAYAPPLY_FIELD="IsPayApply";		
		public const string ACCOUNTPAYAPPLYID_FIELD="AccountPayApplyID";		
		public const string ISACCOUNTAPPLY_FIELD="IsAccountApply";		
		public const string ACCOUNTAPPLYOP_FIELD="AccountApplyOp";		
		public const string ISPAYAUTHORIZED_FIELD="IsPayAuthorized";		
		public const string AUTHORIZEOP_FIELD="AuthorizeOp";		
		public const string PAYAUTHORIZEDDATE_FIELD="PayAuthorizedDate";		
		public const string CREATOR_FIELD="Creator";		
		public const string CREATETIME_FIELD="CreateTime";		
		public const string ACCOUNTSTATUSID_FIELD="AccountStatusID";		
		public const string TIMESTAMP_FIELD="TimeStamp";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		/// <summary>
		/// Only this constructor builds the schema, so a new instance starts with the Account table
		/// present and holding no rows.
		/// </summary>
		public AccountData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// The base has already restored a table named Account, and Tables.Add throws
		/// DuplicateNameException on a repeated name, so BuildDataTables must not run here.
		/// </summary>
		public AccountData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// Account
			DataTable accountTable = new DataTable(ACCOUNT_TABLE);
			DataColumnCollection accountTableColumns =accountTable.Columns;			
			// Ordinals follow the order of these Add calls: AccountID is column 0 and
			// AccountAmount, the eighth call, is column 7, so inserting or moving a line shifts
			// every later ordinal.
			accountTableColumns.Add(ACCOUNTID_FIELD,typeof(string));			
			accountTableColumns.Add(BUSITYPEID_FIELD,typeof(string));			
			accountTableColumns.Add(ACCOUNTDESC_FIELD,typeof(string));			
			accountTableColumns.Add(COAGENTID_FIELD,typeof(string));			
			accountTableColumns.Add(JOBID_FIELD,typeof(string));			
			accountTableColumns.Add(BALANCEDIRECTIONID_FIELD,typeof(string));			
			accountTableColumns.Add(ACCOUNTMONEYTYPEID_FIELD,typeof(string));			
			// No column sets AllowDBNull, DefaultValue or a primary key, so an unset cell holds
			// DBNull.Value, and casting it straight to decimal throws InvalidCastException.
			// Duplicate AccountID values are also accepted.
			accountTableColumns.Add(ACCOUNTAMOUNT_FIELD,typeof(decimal));			
			accountTableColumns.Add(INVOICETYPEID_FIELD,typeof(string));			
			accountTableColumns.Add(INVOICENO_FIELD,typeof(string));			
			// Unassigned bool cells read as DBNull, not false, so test for DBNull before treating
			// them as a flag.
			accountTableColumns.Add(ISTAXINVOICE_FIELD,typeof(bool));			
			accountTableColumns.Add(INVOICEHEADER_FIELD,typeof(string));			
			accountTableColumns.Add(INVOICEAMOUNT_FIELD,typeof(decimal));			
			accountTableColumns.Add(FUNDMONEYTYPEID_FIELD,typeof(string));			
			accountTableColumns.Add(FUNDAMOUNT_FIELD,typeof(decimal));			
			accountTableColumns.Add(FUNDID_FIELD,typeof(string));			
			accountTableColumns.Add(TEMPLATEID_FIELD,typeof(string));			
			accountTableColumns.Add(FILECONTENT_FIELD,typeof(byte[]));			
			accountTableColumns.Add(OTHERNO_FIELD,typeof(string));			
			accountTableColumns.Add(ACCOUNTGROUPID_FIELD,typeof(string));			
			accountTableColumns.Add(TAXINVOICEID_FIELD,typeof(string));			
			accountTableColumns.Add(ISEXPORT_FIELD,typeof(bool));			
			accountTableColumns.Add(EXPORTID_FIELD,typeof(string));			
			accountTableColumns.Add(BRANCHID_FIELD,typeof(string));			
			accountTableColumns.Add(ACCOUNTBRANCHID_FIELD,typeof(string));			
			accountTableColumns.Add(SOURCEACCOUNTID_FIELD,typeof(string));			
			accountTableColumns.Add(ISDISPART_FIELD,typeof(bool));			
			accountTableColumns.Add(ISPAYAPPLY_FIELD,typeof(bool));			
			accountTableColumns.Add(ACCOUNTPAYAPPLYID_FIELD,typeof(string));			
			accountTableColumns.Add(ISACCOUNTAPPLY_FIELD,typeof(bool));			
			accountTableColumns.Add(ACCOUNTAPPLYOP_FIELD,typeof(string));			
			accountTableColumns.Add(ISPAYAUTHORIZED_FIELD,typeof(bool));			
			accountTableColumns.Add(AUTHORIZEOP_FIELD,typeof(string));			
			// This DateTime column has no default, so PayAuthorizedDate stays DBNull until it is
			// assigned.
			accountTableColumns.Add(PAYAUTHORIZEDDATE_FIELD,typeof(DateTime));			
			accountTableColumns.Add(CREATOR_FIELD,typeof(string));			
			accountTableColumns.Add(CREATETIME_FIELD,typeof(DateTime));			
			accountTableColumns.Add(ACCOUNTSTATUSID_FIELD,typeof(string));			
			accountTableColumns.Add(TIMESTAMP_FIELD,typeof(byte[]));			
			accountTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(accountTable);
			 
		} 
		
		#endregion 
	}
}
