/*
 * Holds exception reports in a DataSet whose single table, ExceptionLog, gets seven columns from
 * BuildDataTables when the parameterless constructor runs; a deserialized instance gets its table
 * from the serialized data instead.
 */
namespace TALDAREN.Common.Data {
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	[Serializable, System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class ExceptionLogData : DataSet {
	
		public const string EXCEPTIONLOG_TABLE = "ExceptionLog";
		public const string EXCEPTIONLOGID_FIELD = "ExceptionLogID";
		public const string CUSTOMERCODE_FIELD = "CustomerCode";
		public const string OPERATORID_FIELD = "OperatorID";
		public const string CONTENT_FIELD = "Content";
		public const string CLIENTVERSION_FIELD = "ClientVersion";
		public const string REPORTDATE_FIELD = "ReportDate";
		public const string MEMO_FIELD = "Memo";
	
			/// <summary>
			/// BuildDataTables is not called here: the base constructor restores the schema and
			/// rows, and building the table again would clash with the restored ExceptionLog table.
			/// </summary>
			public ExceptionLogData(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
			}
		
		public ExceptionLogData() {
			this.BuildDataTables();
		}
	
		private void BuildDataTables() {
			DataTable tExceptionLog = new DataTable(ExceptionLogData.EXCEPTIONLOG_TABLE);
			DataColumnCollection columns = tExceptionLog.Columns;
			columns.Add(EXCEPTIONLOGID_FIELD, typeof(string));
			columns.Add(CUSTOMERCODE_FIELD, typeof(string));
			columns.Add(OPERATORID_FIELD, typeof(string));
			columns.Add(CONTENT_FIELD, typeof(string));
			columns.Add(CLIENTVERSION_FIELD, typeof(string));
			// ReportDate is the only DateTime column; ClientVersion is kept as free text.
			columns.Add(REPORTDATE_FIELD, typeof(DateTime));
			columns.Add(MEMO_FIELD, typeof(string));
			this.Tables.Add(tExceptionLog);
		}
	}
}
