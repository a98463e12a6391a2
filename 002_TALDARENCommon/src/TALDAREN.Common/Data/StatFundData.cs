/*
 * Holds one table named by STATFUND_TABLE with the same eight column names, types and order as
 * StatAccountData's table, built by the parameterless constructor; the serialization constructor
 * lets the base DataSet restore it.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatFundData : DataSet {
		
		public const string STATFUND_TABLE = "StatFund";
		public const string COAGENTID_FIELD = "CoagentID";
		public const string AMOUNT_FIELD = "Amount";
		public const string FSID_FIELD = "FSID";
		public const string RMBAMOUNT_FIELD = "RMBAmount";
		public const string USDAMOUNT_FIELD = "USDAmount";
		public const string HKDAMOUNT_FIELD = "HKDAmount";
		public const string EURAMOUNT_FIELD = "EURAmount";
		public const string OTHERAMOUNT_FIELD = "OtherAmount";

		/// <summary>
		/// Has no BuildDataTables call because the base restores the table, and a rebuild would
		/// throw on the duplicate name.
		/// </summary>
		public StatFundData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatFundData() {
			BuildDataTables();
		}

		/// <summary>
		/// By position, CoagentID is index 0, Amount is 1, FSID is 2, and the five currency-named
		/// decimals are 3 to 7. Only the table name separates this shape from StatAccountData.
		/// </summary>
		private void BuildDataTables() {
			//---- Create StatFund datatable
			DataTable tableStatFund = new DataTable(STATFUND_TABLE);
			DataColumnCollection statFundColumns = tableStatFund.Columns;
			
			statFundColumns.Add(COAGENTID_FIELD, typeof(string));
			statFundColumns.Add(AMOUNT_FIELD, typeof(decimal));
			statFundColumns.Add(FSID_FIELD, typeof(string));
			statFundColumns.Add(RMBAMOUNT_FIELD, typeof(decimal));
			statFundColumns.Add(USDAMOUNT_FIELD, typeof(decimal));
			statFundColumns.Add(HKDAMOUNT_FIELD, typeof(decimal));
			statFundColumns.Add(EURAMOUNT_FIELD, typeof(decimal));
			statFundColumns.Add(OTHERAMOUNT_FIELD, typeof(decimal));
			
			Tables.Add(tableStatFund);
		}
	}
}
