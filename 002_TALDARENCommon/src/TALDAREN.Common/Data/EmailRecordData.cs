/*
 * Holds email send records in a DataSet with one table, EmailRecord, whose eight columns the
 * parameterless constructor builds; the serialization constructor leaves the table to be restored
 * from the stream.
 */
namespace TALDAREN.Common.Data {
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	[Serializable, System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class EmailRecordData : DataSet {
	
		public const string EMAILRECORD_TABLE = "EmailRecord";
		public const string EMAILRECORDID_FIELD = "EmailRecordID";
		/// <summary>
		/// This column has the same name as the ID column in EmailMagazineData, but the two sit in
		/// separate DataSets and no DataRelation or constraint ties them.
		/// </summary>
		public const string EMAILMAGAZINEID_FIELD = "EmailMagazineID";
		public const string SENDTO_FIELD = "SendTo";
		public const string SALESID_FIELD = "SalesID";
		public const string EMAILSTATUSID_FIELD = "EmailStatusID";
		public const string CREATOR_FIELD = "Creator";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string MEMO_FIELD = "Memo";
	
			public EmailRecordData(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
			}
		
		public EmailRecordData() {
			this.BuildDataTables();
		}
	
		private void BuildDataTables() {
			DataTable tEmailRecord = new DataTable(EmailRecordData.EMAILRECORD_TABLE);
			DataColumnCollection columns = tEmailRecord.Columns;
			columns.Add(EMAILRECORDID_FIELD, typeof(string));
			columns.Add(EMAILMAGAZINEID_FIELD, typeof(string));
			columns.Add(SENDTO_FIELD, typeof(string));
			columns.Add(SALESID_FIELD, typeof(string));
			columns.Add(EMAILSTATUSID_FIELD, typeof(string));
			columns.Add(CREATOR_FIELD, typeof(string));
			// CreateTime is the only DateTime column here; all the others hold strings.
			columns.Add(CREATETIME_FIELD, typeof(DateTime));
			columns.Add(MEMO_FIELD, typeof(string));
			this.Tables.Add(tEmailRecord);
		}
	}
}
