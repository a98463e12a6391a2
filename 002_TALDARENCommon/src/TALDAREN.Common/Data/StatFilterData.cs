/*
 * Holds one table named by STATFILTER_TABLE with five string columns, built by the parameterless
 * constructor; the serialization constructor leaves restoring it to the base DataSet.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatFilterData : DataSet {
		
		public const string STATFILTER_TABLE = "StatFilter";
		public const string CHECKED_FIELD = "Checked";
		public const string FILTERTYPE_FIELD = "FilterType";
		public const string FILTERVALUE_FIELD = "FilterValue";
		public const string FILTERDISPLAY_FIELD = "FilterDisplay";
		public const string MEMO_FIELD = "Memo";

		/// <summary>
		/// Skips BuildDataTables because the table comes from info, and rebuilding it would throw
		/// on the duplicate name.
		/// </summary>
		public StatFilterData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatFilterData() {
			BuildDataTables();
		}

		/// <summary>
		/// Checked is a string, not a bool, so code testing it must compare text values.
		/// FilterValue and FilterDisplay are independent columns, and nothing keeps them in step.
		/// </summary>
		private void BuildDataTables() {
			//---- Create StatFilter datatable
			DataTable tableStatFilter = new DataTable(STATFILTER_TABLE);
			DataColumnCollection statFilterColumns = tableStatFilter.Columns;
			
			statFilterColumns.Add(CHECKED_FIELD, typeof(string));
			statFilterColumns.Add(FILTERTYPE_FIELD, typeof(string));
			statFilterColumns.Add(FILTERVALUE_FIELD, typeof(string));
			statFilterColumns.Add(FILTERDISPLAY_FIELD, typeof(string));
			statFilterColumns.Add(MEMO_FIELD, typeof(string));
			
			Tables.Add(tableStatFilter);
		}
	}
}
