/*
 * Holds email magazine records in a DataSet whose one table, EmailMagazine, gets four columns from
 * BuildDataTables in the parameterless constructor; deserialized instances take their table from
 * the stream instead.
 */
namespace TALDAREN.Common.Data {
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	[Serializable, System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class EmailMagazineData : DataSet {
	
		public const string EMAILMAGAZINE_TABLE = "EmailMagazine";
		public const string EMAILMAGAZINEID_FIELD = "EmailMagazineID";
		public const string MAGAZINENO_FIELD = "MagazineNo";
		public const string ISFINISHED_FIELD = "IsFinished";
		public const string MEMO_FIELD = "Memo";
	
			public EmailMagazineData(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
			}
		
		public EmailMagazineData() {
			this.BuildDataTables();
		}
	
		private void BuildDataTables() {
			DataTable tEmailMagazine = new DataTable(EmailMagazineData.EMAILMAGAZINE_TABLE);
			DataColumnCollection columns = tEmailMagazine.Columns;
			columns.Add(EMAILMAGAZINEID_FIELD, typeof(string));
			columns.Add(MAGAZINENO_FIELD, typeof(string));
			// IsFinished is a bool column with no default, so a new row reads DBNull here, not
			// false, until a caller sets it.
			columns.Add(ISFINISHED_FIELD, typeof(bool));
			columns.Add(MEMO_FIELD, typeof(string));
			this.Tables.Add(tEmailMagazine);
		}
	}
}
