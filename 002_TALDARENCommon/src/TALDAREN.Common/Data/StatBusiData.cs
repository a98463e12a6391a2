/*
 * Holds one table named by STATBUSI_TABLE with a string StatName followed by count and total
 * columns, built by the parameterless constructor; the serialization constructor lets the base
 * DataSet restore it.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatBusiData : DataSet {

		public const string STATBUSI_TABLE = "StatBusi";
		public const string STATNAME_FIELD = "StatName";
		public const string JOBAMOUNT_FIELD = "JobAmount";
		public const string CONTAINER20AMOUNT_FIELD = "Container20Amount";
		public const string CONTAINER40AMOUNT_FIELD = "Container40Amount";
		public const string CONTAINER40HQAMOUNT_FIELD = "Container40HQAmount";
		public const string CONTAINERSUMT_FIELD = "ContainerSumT";
		public const string GROSSPROFIT_FIELD = "GrossProfit";
		public const string PIECES_FIELD = "Pieces";
		public const string GROSSWEIGHT_FIELD = "GrossWeight";
		public const string MEASUREMENT_FIELD = "Measurement";

		/// <summary>
		/// Has no BuildDataTables call because the base restores the table, and a second build
		/// would throw on the duplicate name.
		/// </summary>
		public StatBusiData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatBusiData() {
			BuildDataTables();
		}

		/// <summary>
		/// Job and container counts are Int32, while GrossProfit, GrossWeight and Measurement are
		/// decimal. ContainerSumT is a separately stored column with no expression, so it is not
		/// computed from the three container counts and whoever fills a row must set it.
		/// </summary>
		private void BuildDataTables() {
			//---- Create StatBusi datatable
			DataTable tableStatBusi = new DataTable(STATBUSI_TABLE);
			
			DataColumnCollection statBusiColumns = tableStatBusi.Columns;
			
			statBusiColumns.Add(STATNAME_FIELD, typeof(string));
			statBusiColumns.Add(JOBAMOUNT_FIELD, typeof(Int32));
			statBusiColumns.Add(CONTAINER20AMOUNT_FIELD, typeof(Int32));
			statBusiColumns.Add(CONTAINER40AMOUNT_FIELD, typeof(Int32));
			statBusiColumns.Add(CONTAINER40HQAMOUNT_FIELD, typeof(Int32));
			statBusiColumns.Add(CONTAINERSUMT_FIELD, typeof(Int32));
			statBusiColumns.Add(GROSSPROFIT_FIELD, typeof(decimal));
			// Pieces is a string, unlike the other counts, so sorting on it is textual and "10"
			// orders before "9".
			statBusiColumns.Add(PIECES_FIELD, typeof(string));
			statBusiColumns.Add(GROSSWEIGHT_FIELD, typeof(decimal));
			statBusiColumns.Add(MEASUREMENT_FIELD, typeof(decimal));
			
			Tables.Add(tableStatBusi);
		}
	}
}
