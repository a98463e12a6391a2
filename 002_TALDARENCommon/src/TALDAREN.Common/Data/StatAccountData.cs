/*
 * Holds one table named by STATACCOUNT_TABLE with two string columns, CoagentID and FSID, and six
 * decimal amount columns, built by the parameterless constructor. The serialization constructor
 * relies on the base DataSet to restore the table.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatAccountData : DataSet {

		public const string STATACCOUNT_TABLE = "StatAccount";
		public const string COAGENTID_FIELD = "CoagentID";
		public const string AMOUNT_FIELD = "Amount";
		public const string FSID_FIELD = "FSID";
		public const string RMBAMOUNT_FIELD = "RMBAmount";
		public const string USDAMOUNT_FIELD = "USDAmount";
		public const string HKDAMOUNT_FIELD = "HKDAmount";
		public const string EURAMOUNT_FIELD = "EURAmount";
		public const string OTHERAMOUNT_FIELD = "OtherAmount";

		/// <summary>
		/// Has no BuildDataTables call because the base constructor restores the table, and
		/// rebuilding it would throw a duplicate-name error.
		/// </summary>
		public StatAccountData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatAccountData() {
			BuildDataTables();
		}

		/// <summary>
		/// FSID sits between Amount and the RMB, USD, HKD, EUR and Other columns, so by position
		/// Amount is index 1 and RMBAmount is index 3. Nothing sums those columns into Amount: each
		/// decimal is stored as set, or holds DBNull when unset.
		/// </summary>
		private void BuildDataTables() {
			//---- Create StatAccount datatable
			DataTable tableStatAccount = new DataTable(STATACCOUNT_TABLE);
			DataColumnCollection statAccountColumns = tableStatAccount.Columns;
			
			statAccountColumns.Add(COAGENTID_FIELD, typeof(string));
			statAccountColumns.Add(AMOUNT_FIELD, typeof(decimal));
			statAccountColumns.Add(FSID_FIELD, typeof(string));
			statAccountColumns.Add(RMBAMOUNT_FIELD, typeof(decimal));
			statAccountColumns.Add(USDAMOUNT_FIELD, typeof(decimal));
			statAccountColumns.Add(HKDAMOUNT_FIELD, typeof(decimal));
			statAccountColumns.Add(EURAMOUNT_FIELD, typeof(decimal));
			statAccountColumns.Add(OTHERAMOUNT_FIELD, typeof(decimal));
			
			Tables.Add(tableStatAccount);
		}
	}
}
