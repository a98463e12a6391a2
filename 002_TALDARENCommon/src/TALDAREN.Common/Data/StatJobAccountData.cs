/*
 * Holds two tables, both built by the parameterless constructor: one named by STATJOB_TABLE with
 * JobID, CustomerID, AgentID and two gross-profit decimals, and one named by STATJOBACCOUNT_TABLE
 * with account and fund amounts per JobID. JobID is the only column they share, and no
 * DataRelation or key is declared, so callers must match rows between them themselves. The
 * serialization constructor leaves both tables to the base DataSet.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatJobAccountData : DataSet {
		
		/// <summary>
		/// The constants for both tables share one list: JobID serves both tables, while each of
		/// the rest belongs to one table or the other.
		/// </summary>
		public const string STATJOB_TABLE = "StatJob";
		public const string JOBID_FIELD = "JobID";
		public const string CUSTOMERID_FIELD = "CustomerID";
		public const string AGENTID_FIELD = "AgentID";
		public const string ACCOUNTGROSSPROFIT_FIELD = "AccountGrossProfit";
		public const string FUNDGROSSPROFIT_FIELD = "FundGrossProfit";
		public const string STATJOBACCOUNT_TABLE = "StatJobAccount";
		public const string ACCOUNTID_FIELD = "AccountID";
		public const string COAGENTID_FIELD = "CoagentID";
		public const string BALANCEDIRECTIONID_FIELD = "BalanceDirectionID";
		public const string ACCOUNTAMOUNT_FIELD = "AccountAmount";
		public const string ACCOUNTMONEYTYPE_FIELD = "AccountMoneyType";
		public const string FUNDAMOUNT_FIELD = "FundAmount";
		public const string FUNDMONEYTYPE_FIELD = "FundMoneyType";

		/// <summary>
		/// Has no BuildDataTables call because the base restores both tables, and rebuilding would
		/// throw on the first duplicate table name.
		/// </summary>
		public StatJobAccountData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatJobAccountData() {
			BuildDataTables();
		}

		private void BuildDataTables() {
			//---- Create StatJob datatable
			DataTable tableStatJob = new DataTable(STATJOB_TABLE);
			DataColumnCollection statJobColumns = tableStatJob.Columns;
			
			statJobColumns.Add(JOBID_FIELD, typeof(string));
			statJobColumns.Add(CUSTOMERID_FIELD, typeof(string));
			statJobColumns.Add(AGENTID_FIELD, typeof(string));
			statJobColumns.Add(ACCOUNTGROSSPROFIT_FIELD, typeof(decimal));
			statJobColumns.Add(FUNDGROSSPROFIT_FIELD, typeof(decimal));
			
			Tables.Add(tableStatJob);

			//---- Create StatJobAccount datatable
			DataTable tableStatJobAccount = new DataTable(STATJOBACCOUNT_TABLE);
			DataColumnCollection statJobAccountColumns = tableStatJobAccount.Columns;
			
			// Columns are added in a different order from the constants, with each money-type
			// string before its amount, so AccountMoneyType is index 4, AccountAmount 5,
			// FundMoneyType 6 and FundAmount 7.
			statJobAccountColumns.Add(JOBID_FIELD, typeof(string));
			statJobAccountColumns.Add(ACCOUNTID_FIELD, typeof(string));
			statJobAccountColumns.Add(COAGENTID_FIELD, typeof(string));
			statJobAccountColumns.Add(BALANCEDIRECTIONID_FIELD, typeof(string));
			statJobAccountColumns.Add(ACCOUNTMONEYTYPE_FIELD, typeof(string));
			statJobAccountColumns.Add(ACCOUNTAMOUNT_FIELD, typeof(decimal));
			statJobAccountColumns.Add(FUNDMONEYTYPE_FIELD, typeof(string));
			statJobAccountColumns.Add(FUNDAMOUNT_FIELD, typeof(decimal));
			
			Tables.Add(tableStatJobAccount);
		}
	}
}
