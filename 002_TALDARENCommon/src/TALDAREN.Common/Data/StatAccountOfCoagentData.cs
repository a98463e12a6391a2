/*
 * Holds one table named by STATACCOUNTOFCOAGENT_TABLE with the same eight columns, in the same
 * order, as StatAccountData's table, followed by four decimal columns: Age1, Age2, Age3 and
 * AgeOther. The parameterless constructor builds the empty schema, and the serialization
 * constructor leaves restoring it to the base DataSet.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatAccountOfCoagentData : DataSet {
		
		public const string STATACCOUNTOFCOAGENT_TABLE = "StatAccountOfCoagent";
		public const string COAGENTID_FIELD = "CoagentID";
		public const string AMOUNT_FIELD = "Amount";
		public const string FSID_FIELD = "FSID";
		public const string RMBAMOUNT_FIELD = "RMBAmount";
		public const string USDAMOUNT_FIELD = "USDAmount";
		public const string HKDAMOUNT_FIELD = "HKDAmount";
		public const string EURAMOUNT_FIELD = "EURAmount";
		public const string OTHERAMOUNT_FIELD = "OtherAmount";
		public const string AGE1_FIELD = "Age1";
		public const string AGE2_FIELD = "Age2";
		public const string AGE3_FIELD = "Age3";
		public const string AGEOTHER_FIELD = "AgeOther";

		/// <summary>
		/// Skips BuildDataTables because the base restores the table from info; building it again
		/// would throw on the duplicate table name.
		/// </summary>
		public StatAccountOfCoagentData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatAccountOfCoagentData() {
			BuildDataTables();
		}

		/// <summary>
		/// The first eight columns match StatAccountData by name, type and position, so rows shaped
		/// for one set line up with the other only while that prefix stays identical. The Age
		/// columns start at index 8, and like every column here they hold DBNull until set.
		/// </summary>
		private void BuildDataTables() {
			//---- Create StatAccountOfCoagent datatable
			DataTable tableStatAccountOfCoagent = new DataTable(STATACCOUNTOFCOAGENT_TABLE);
			DataColumnCollection statAccountOfCoagentColumns = tableStatAccountOfCoagent.Columns;
			
			statAccountOfCoagentColumns.Add(COAGENTID_FIELD, typeof(string));
			statAccountOfCoagentColumns.Add(AMOUNT_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(FSID_FIELD, typeof(string));
			statAccountOfCoagentColumns.Add(RMBAMOUNT_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(USDAMOUNT_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(HKDAMOUNT_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(EURAMOUNT_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(OTHERAMOUNT_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(AGE1_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(AGE2_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(AGE3_FIELD, typeof(decimal));
			statAccountOfCoagentColumns.Add(AGEOTHER_FIELD, typeof(decimal));
			
			Tables.Add(tableStatAccountOfCoagent);
		}
	}
}
