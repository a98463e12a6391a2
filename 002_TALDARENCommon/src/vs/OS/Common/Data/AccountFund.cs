/*
 * Defines the in-memory schema for account fund rows: a DataSet subclass with a single AccountFund
 * table of 29 typed columns named by the constants below. The parameterless constructor calls
 * BuildDataTables to create and attach that table. The serialization constructor leaves table
 * creation to the DataSet base, which restores the serialized schema and rows.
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
	public class AccountFundData: DataSet
	{
		#region AccountFund
		public const string ACCOUNTFUND_TABLE="AccountFund";
		/// <summary>
		/// Many of these strings equal constants in AccountData, but the columns sit at different
		/// ordinals. InvoiceTypeID is column 3 here and column 8 there, so code that copies between
		/// the two tables must match columns by name, not by position.
		/// </summary>
		public const string ACCOUNTID_FIELD="AccountID";		
		public const string COAGENTID_FIELD="CoagentID";		
		public const string JOBID_FIELD="JobID";		
		public const string INVOICETYPEID_FIELD="InvoiceTypeID";		
		public const string INVOICENO_FIELD="InvoiceNo";		
		public const string INVOICEHEADER_FIELD="InvoiceHeader";		
		public const string INVOICEAMOUNT_FIELD="InvoiceAmount";		
		public const string BALANCEDIRECTIONID_FIELD="BalanceDirectionID";		
		public const string ACCOUNTMONEYTYPEID_FIELD="AccountMoneyTypeID";		
		public const string ACCOUNTAMOUNT_FIELD="AccountAmount";		
		public const string FUNDMONEYTYPEID_FIELD="FundMoneyTypeID";		
		public const string FUNDAMOUNT_FIELD="FundAmount";		
		public const string FUNDID_FIELD="FundID";		
		public const string TEMPLATEID_FIELD="TemplateID";		
		public const string OTHERNO_FIELD="OtherNo";		
		public const string FILECONTENT_FIELD="FileContent";		
		public const string ACCOUNTGROUPID_FIELD="AccountGroupID";		
		public const string ISEXPORT_FIELD="IsExport";		
		public const string EXPORTID_FIELD="ExportID";		
		public const string BRANCHID_FIELD="BranchID";		
		public const string ACCOUNTBRANCHID_FIELD="AccountBranchID";		
		public const string TAXINVOICEID_FIELD="TaxInvoiceID";		
		public const string SOURCEACCOUNTID_FIELD="SourceAccountID";		
		public const string CREATOR_FIELD="Creator";		
		public const string CREATETIME_FIELD="CreateTime";		
		public const string ACCOUNTSTATUSID_FIELD="AccountStatusID";		
		public const string TIMESTAMP_FIELD="TimeStamp";		
		public const string MEMO_FIELD="Memo";		
		public const string SETTLEAMOUNT_FIELD="SettleAmount";		
		#endregion
		#region Constructor
		/// <summary>
		/// Builds the schema once, so a new instance holds one empty AccountFund table.
		/// </summary>
		public AccountFundData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Leaves schema building to the base. The restored set already contains an AccountFund
		/// table, so adding it again would raise DuplicateNameException.
		/// </summary>
		public AccountFundData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// AccountFund
			DataTable accountFundTable = new DataTable(ACCOUNTFUND_TABLE);
			DataColumnCollection accountFundTableColumns =accountFundTable.Columns;			
			// Every column keeps default settings: nullable, no default value and no key. Cells
			// therefore start as DBNull.Value, and duplicate AccountID values are allowed.
			accountFundTableColumns.Add(ACCOUNTID_FIELD,typeof(string));			
			accountFundTableColumns.Add(COAGENTID_FIELD,typeof(string));			
			accountFundTableColumns.Add(JOBID_FIELD,typeof(string));			
			accountFundTableColumns.Add(INVOICETYPEID_FIELD,typeof(string));			
			accountFundTableColumns.Add(INVOICENO_FIELD,typeof(string));			
			accountFundTableColumns.Add(INVOICEHEADER_FIELD,typeof(string));			
			accountFundTableColumns.Add(INVOICEAMOUNT_FIELD,typeof(decimal));			
			accountFundTableColumns.Add(BALANCEDIRECTIONID_FIELD,typeof(string));			
			accountFundTableColumns.Add(ACCOUNTMONEYTYPEID_FIELD,typeof(string));			
			accountFundTableColumns.Add(ACCOUNTAMOUNT_FIELD,typeof(decimal));			
			accountFundTableColumns.Add(FUNDMONEYTYPEID_FIELD,typeof(string));			
			accountFundTableColumns.Add(FUNDAMOUNT_FIELD,typeof(decimal));			
			accountFundTableColumns.Add(FUNDID_FIELD,typeof(string));			
			accountFundTableColumns.Add(TEMPLATEID_FIELD,typeof(string));			
			accountFundTableColumns.Add(OTHERNO_FIELD,typeof(string));			
			accountFundTableColumns.Add(FILECONTENT_FIELD,typeof(byte[]));			
			accountFundTableColumns.Add(ACCOUNTGROUPID_FIELD,typeof(string));			
			accountFundTableColumns.Add(ISEXPORT_FIELD,typeof(bool));			
			accountFundTableColumns.Add(EXPORTID_FIELD,typeof(string));			
			accountFundTableColumns.Add(BRANCHID_FIELD,typeof(string));			
			accountFundTableColumns.Add(ACCOUNTBRANCHID_FIELD,typeof(string));			
			accountFundTableColumns.Add(TAXINVOICEID_FIELD,typeof(string));			
			accountFundTableColumns.Add(SOURCEACCOUNTID_FIELD,typeof(string));			
			accountFundTableColumns.Add(CREATOR_FIELD,typeof(string));			
			accountFundTableColumns.Add(CREATETIME_FIELD,typeof(DateTime));			
			accountFundTableColumns.Add(ACCOUNTSTATUSID_FIELD,typeof(string));			
			accountFundTableColumns.Add(TIMESTAMP_FIELD,typeof(byte[]));			
			accountFundTableColumns.Add(MEMO_FIELD,typeof(string));			
			// SettleAmount is added last, making it ordinal 28 of 29. No AccountData constant has
			// this name.
			accountFundTableColumns.Add(SETTLEAMOUNT_FIELD,typeof(decimal));			
			this.Tables.Add(accountFundTable);
			 
		} 
		
		#endregion 
	}
}
