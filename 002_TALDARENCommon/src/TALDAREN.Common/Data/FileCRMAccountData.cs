using System;

namespace TALDAREN.Common.Data
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data related to Common.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class FileCRMAccountData : System.Data.DataSet 
	{
	
		/// <summary>
		/// Represents the name of the DataTable.
		/// </summary>
		public const string FILECRMACCOUNTDATA_TABLE = "File";
		
		/// <summary>
		/// Represents the column name JobID in the DataTable.
		/// </summary>
		public const string JOBID_FIELD = "JobID";
		
		/// <summary>
		/// Represents the column name AccountID in the DataTable.
		/// </summary>
		public const string ACCOUNTID_FIELD = "AccountID";
		
		/// <summary>
		/// Represents the column name Coagent in the DataTable.
		/// </summary>
		public const string COAGENT_FIELD = "Coagent";
		
		/// <summary>
		/// Represents the column name ReferenceNo in the DataTable.
		/// </summary>
		public const string REFERENCENO_FIELD = "ReferenceNo";
		
		/// <summary>
		/// Represents the column name SO in the DataTable.
		/// </summary>
		public const string SO_FIELD = "SO";
		
		/// <summary>
		/// Represents the column name ETD in the DataTable.
		/// </summary>
		public const string ETD_FIELD = "ETD";
		
		/// <summary>
		/// Represents the column name ETA in the DataTable.
		/// </summary>
		public const string ETA_FIELD = "ETA";
		
		/// <summary>
		/// Represents the column name VesselName in the DataTable.
		/// </summary>
		public const string VESSELNAME_FIELD = "VesselName";
		
		/// <summary>
		/// Represents the column name ShippingLine in the DataTable.
		/// </summary>
		public const string SHIPPINGLINE_FIELD = "ShippingLine";
		
		/// <summary>
		/// Represents the column name POL in the DataTable.
		/// </summary>
		public const string POL_FIELD = "POL";
		
		/// <summary>
		/// Represents the column name POD in the DataTable.
		/// </summary>
		public const string POD_FIELD = "POD";
		
		/// <summary>
		/// Represents the column name FinalDestination in the DataTable.
		/// </summary>
		public const string FINALDESTINATION_FIELD = "FinalDestination";
		
		/// <summary>
		/// Represents the column name HBNo in the DataTable.
		/// </summary>
		public const string HBNO_FIELD = "HBNo";
		
		/// <summary>
		/// Represents the column name MBNo in the DataTable.
		/// </summary>
		public const string MBNO_FIELD = "MBNo";
		
		/// <summary>
		/// Represents the column name ContainerInfo in the DataTable.
		/// </summary>
		public const string CONTAINERINFO_FIELD = "ContainerInfo";
		
		/// <summary>
		/// Represents the column name ContainerVolume in the DataTable.
		/// </summary>
		public const string CONTAINERVOLUME_FIELD = "ContainerVolume";
		
		/// <summary>
		/// Represents the column name GrossProfit in the DataTable.
		/// </summary>
		public const string GROSSPROFIT_FIELD = "GrossProfit";
		
		/// <summary>
		/// Represents the column name SettleFlagDate in the DataTable.
		/// </summary>
		public const string SETTLEFLAGDATE_FIELD = "SettleFlagDate";
		
		/// <summary>
		/// Represents the column name Principal in the DataTable.
		/// </summary>
		public const string PRINCIPAL_FIELD = "Principal";
		
		/// <summary>
		/// Represents the column name SaleID in the DataTable.
		/// </summary>
		public const string SALEID_FIELD = "SaleID";
		
		/// <summary>
		/// Represents the column name BalanceDirectionID in the DataTable.
		/// </summary>
		public const string BALANCEDIRECTIONID_FIELD = "BalanceDirectionID";
		
		/// <summary>
		/// Represents the column name InvoiceNo in the DataTable.
		/// </summary>
		public const string INVOICENO_FIELD = "InvoiceNo";
		
		/// <summary>
		/// Represents the column name TaxInvoiceNo in the DataTable.
		/// </summary>
		public const string TAXINVOICENO_FIELD = "TaxInvoiceNo";
		
		/// <summary>
		/// Represents the column name InvoiceAmount in the DataTable.
		/// </summary>
		public const string INVOICEAMOUNT_FIELD = "InvoiceAmount";
		
		/// <summary>
		/// Represents the column name AccountMoneyTypeID in the DataTable.
		/// </summary>
		public const string ACCOUNTMONEYTYPEID_FIELD = "AccountMoneyTypeID";
		
		/// <summary>
		/// Represents the column name AccountAmount in the DataTable.
		/// </summary>
		public const string ACCOUNTAMOUNT_FIELD = "AccountAmount";
		
		/// <summary>
		/// Represents the column name FundMoneyTypeID in the DataTable.
		/// </summary>
		public const string FUNDMONEYTYPEID_FIELD = "FundMoneyTypeID";
		
		/// <summary>
		/// Represents the column name FundAmount in the DataTable.
		/// </summary>
		public const string FUNDAMOUNT_FIELD = "FundAmount";
		
		/// <summary>
		/// Represents the column name FundID in the DataTable.
		/// </summary>
		public const string FUNDID_FIELD = "FundID";
		
		/// <summary>
		/// Represents the column name FundDate in the DataTable.
		/// </summary>
		public const string FUNDDATE_FIELD = "FundDate";
		
		/// <summary>
		/// Represents the column name BranchBankID in the DataTable.
		/// </summary>
		public const string BRANCHBANKID_FIELD = "BranchBankID";
		
		/// <summary>
		/// Represents the column name CheckNo in the DataTable.
		/// </summary>
		public const string CHECKNO_FIELD = "CheckNo";
		
		/// <summary>
		/// Represents the column name OtherNo in the DataTable.
		/// </summary>
		public const string OTHERNO_FIELD = "OtherNo";
		
		/// <summary>
		/// Represents the column name BranchID in the DataTable.
		/// </summary>
		public const string BRANCHID_FIELD = "BranchID";
		
		/// <summary>
		/// Represents the column name Memo in the DataTable.
		/// </summary>
		public const string MEMO_FIELD = "Memo";
		
		/// <summary>
		/// Represents the column name CompanyName in the DataTable.
		/// </summary>
		public const string COMPANYNAME_FIELD = "CompanyName";
		
		/// <summary>
		/// Represents the column name BranchShort in the DataTable.
		/// </summary>
		public const string BRANCHSHORT_FIELD = "BranchShort";
		
		/// <summary>
		/// Represents the column name BranchName in the DataTable.
		/// </summary>
		public const string BRANCHNAME_FIELD = "BranchName";
		
		/// <summary>
		/// Represents the column name BranchNameEN in the DataTable.
		/// </summary>
		public const string BRANCHNAMEEN_FIELD = "BranchNameEN";
		
		/// <summary>
		/// Represents the column name BranchAddress in the DataTable.
		/// </summary>
		public const string BRANCHADDRESS_FIELD = "BranchAddress";
		
		/// <summary>
		/// Represents the column name BranchAddressEN in the DataTable.
		/// </summary>
		public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";
		
		/// <summary>
		/// Represents the column name BranchManager in the DataTable.
		/// </summary>
		public const string BRANCHMANAGER_FIELD = "BranchManager";
		
		/// <summary>
		/// Represents the column name BranchTel in the DataTable.
		/// </summary>
		public const string BRANCHTEL_FIELD = "BranchTel";
		
		/// <summary>
		/// Represents the column name BranchFax in the DataTable.
		/// </summary>
		public const string BRANCHFAX_FIELD = "BranchFax";
		
		/// <summary>
		/// Represents the column name BranchMobile in the DataTable.
		/// </summary>
		public const string BRANCHMOBILE_FIELD = "BranchMobile";
		
		/// <summary>
		/// Represents the column name BranchEmail in the DataTable.
		/// </summary>
		public const string BRANCHEMAIL_FIELD = "BranchEmail";
		
		/// <summary>
		/// Represents the column name OperatorID in the DataTable.
		/// </summary>
		public const string OPERATORID_FIELD = "OperatorID";
		
		/// <summary>
		/// Represents the column name OperatorName in the DataTable.
		/// </summary>
		public const string OPERATORNAME_FIELD = "OperatorName";
		
		/// <summary>
		/// Represents the column name OperatorTel in the DataTable.
		/// </summary>
		public const string OPERATORTEL_FIELD = "OperatorTel";
		
		/// <summary>
		/// Represents the column name OperatorFax in the DataTable.
		/// </summary>
		public const string OPERATORFAX_FIELD = "OperatorFax";
		
		/// <summary>
		/// Represents the column name OperatorMobile in the DataTable.
		/// </summary>
		public const string OPERATORMOBILE_FIELD = "OperatorMobile";
		
		/// <summary>
		/// Represents the column name OperatorEmail in the DataTable.
		/// </summary>
		public const string OPERATOREMAIL_FIELD = "OperatorEmail";
		
		/// <summary>
		/// Represents the column name OperatorMsn in the DataTable.
		/// </summary>
		public const string OPERATORMSN_FIELD = "OperatorMsn";
		
		/// <summary>
		/// Represents the column name PrintDate in the DataTable.
		/// </summary>
		public const string PRINTDATE_FIELD = "PrintDate";
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FileCRMAccountData"/> class.
		/// </summary>
		public FileCRMAccountData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
	  
		}
		/// <summary>
		/// The parameterless constructor builds the schema itself. The serialization constructor
		/// above leaves the tables to the base DataSet, which restores them from the serialized
		/// data, so only this path calls BuildDataTables.
		/// </summary>
		public FileCRMAccountData()
		{
			// Without this call the DataSet holds no table, and Tables[FILECRMACCOUNTDATA_TABLE]
			// returns null instead of the "File" table.
			BuildDataTables();
		}

		/// <summary>
		/// Builds the single "File" table of 54 columns. Columns take ordinals in the order they
		/// are added, from JobID at 0 to PrintDate at 53, so code that reads by index breaks if a
		/// column is inserted or moved. A fill that maps result columns by name needs these names
		/// to match the source exactly. Under a data adapter's default settings, unmatched values
		/// go into extra columns instead.
		/// </summary>
		private void BuildDataTables()
		{
			System.Data.DataTable Tbl;

			// FileCStatCJobData, FileCStatCoagentData and FileContainerLoadPlanData also name
			// their table "File". That is harmless inside one DataSet, but DataSet.Merge matches
			// tables by name, so merging one of those sets into this one would add its columns to
			// this table.
			Tbl = new System.Data.DataTable(FILECRMACCOUNTDATA_TABLE);
			System.Data.DataColumnCollection Cols = Tbl.Columns;

			// Type.GetType resolves each core type from its full name. A misspelt name returns
			// null, and the Add call then throws rather than creating the column. Adding a name
			// already in the collection also throws, so each constant may appear only once.
			Cols.Add(JOBID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(ACCOUNTID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(COAGENT_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(REFERENCENO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(SO_FIELD, System.Type.GetType("System.String"));
			
			// ETD and ETA are DateTime columns. An assigned value is converted to DateTime, and
			// one that cannot convert throws. A value never set reads back as DBNull, so readers
			// must test for it before casting.
			Cols.Add(ETD_FIELD, System.Type.GetType("System.DateTime"));
			
			Cols.Add(ETA_FIELD, System.Type.GetType("System.DateTime"));
			
			Cols.Add(VESSELNAME_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(SHIPPINGLINE_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(POL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(POD_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(FINALDESTINATION_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(HBNO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MBNO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(CONTAINERINFO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(CONTAINERVOLUME_FIELD, System.Type.GetType("System.String"));
			
			// GrossProfit and the later amount columns are Decimal, which keeps money values
			// exact. Like the date columns, they start as DBNull when unset.
			Cols.Add(GROSSPROFIT_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(SETTLEFLAGDATE_FIELD, System.Type.GetType("System.DateTime"));
			
			Cols.Add(PRINCIPAL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(SALEID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BALANCEDIRECTIONID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(INVOICENO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(TAXINVOICENO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(INVOICEAMOUNT_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(ACCOUNTMONEYTYPEID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(ACCOUNTAMOUNT_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FUNDMONEYTYPEID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(FUNDAMOUNT_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FUNDID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(FUNDDATE_FIELD, System.Type.GetType("System.DateTime"));
			
			Cols.Add(BRANCHBANKID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(CHECKNO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OTHERNO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEMO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(COMPANYNAME_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHSHORT_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHNAME_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHNAMEEN_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHADDRESS_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHADDRESSEN_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHMANAGER_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHTEL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHFAX_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHMOBILE_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BRANCHEMAIL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OPERATORID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OPERATORNAME_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OPERATORTEL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OPERATORFAX_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OPERATORMOBILE_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OPERATOREMAIL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(OPERATORMSN_FIELD, System.Type.GetType("System.String"));
			
			// PrintDate is a String column, unlike ETD, ETA, SettleFlagDate and FundDate. Whatever
			// text is written is kept as given, no date conversion applies, and sorting on it
			// compares text, not dates.
			Cols.Add(PRINTDATE_FIELD, System.Type.GetType("System.String"));
			
			// The table joins the DataSet only after all its columns exist. The Tables collection
			// then refuses a second table with the same name in this DataSet.
			this.Tables.Add(Tbl);
		}
	
	}
}
