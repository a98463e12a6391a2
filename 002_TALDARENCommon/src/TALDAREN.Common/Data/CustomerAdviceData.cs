/*
 * Holds customer advice records in a DataSet with one table, CustomerAdvice. The parameterless
 * constructor builds that table with 22 typed columns, and the string constants give callers the
 * table and column names for reaching rows and cells. An instance rebuilt through the
 * serialization constructor never runs BuildDataTables, so its table comes from the serialized
 * data instead.
 */
namespace TALDAREN.Common.Data {
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	/// <summary>
	/// Serializable, together with the SerializationInfo constructor, lets the DataSet pass through
	/// .NET serialization; the designer category makes Visual Studio open the file as code rather
	/// than in the component designer.
	/// </summary>
	[Serializable, System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class CustomerAdviceData : DataSet {
	
		public const string CUSTOMERADVICE_TABLE = "CustomerAdvice";
		public const string CUSTOMERADVICEID_FIELD = "CustomerAdviceID";
		public const string SERVICECODE_FIELD = "ServiceCode";
		public const string NAME_FIELD = "Name";
		public const string TEL_FIELD = "Tel";
		public const string MSN_FIELD = "MSN";
		public const string ADVICECONTENT_FIELD = "AdviceContent";
		public const string ADDITIONFILENAME_FIELD = "AdditionFileName";
		public const string ADDITIONFILE_FIELD = "AdditionFile";
		public const string CUSTOMERADVICETYPEID_FIELD = "CustomerAdviceTypeID";
		public const string ISACCEPTED_FIELD = "IsAccepted";
		public const string ACCEPTTIME_FIELD = "AcceptTime";
		public const string ISFINISHED_FIELD = "IsFinished";
		public const string FINISHTIME_FIELD = "FinishTime";
		public const string CREATOR_FIELD = "Creator";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string REPLYID_FIELD = "ReplyID";
		public const string REPLYNAME_FIELD = "ReplyName";
		public const string REPLYCONTENT_FIELD = "ReplyContent";
		public const string ISCLOSE_FIELD = "IsClose";
		public const string SATISFACTIONLEVELID_FIELD = "SatisfactionLevelID";
		public const string SATISFACTIONDESC_FIELD = "SatisfactionDesc";
		public const string MEMO_FIELD = "Memo";
	
			/// <summary>
			/// The base DataSet restores tables and rows from info, so no table is added here;
			/// adding CustomerAdvice again would clash with the restored table of the same name.
			/// </summary>
			public CustomerAdviceData(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
			}
		
		public CustomerAdviceData() {
			this.BuildDataTables();
		}
	
		/// <summary>
		/// No primary key, AllowDBNull setting or default value is given, so every column accepts
		/// DBNull and duplicate CustomerAdviceID values are not rejected; the order of the Add
		/// calls fixes each column's ordinal index.
		/// </summary>
		private void BuildDataTables() {
			DataTable tCustomerAdvice = new DataTable(CustomerAdviceData.CUSTOMERADVICE_TABLE);
			DataColumnCollection columns = tCustomerAdvice.Columns;
			columns.Add(CUSTOMERADVICEID_FIELD, typeof(string));
			columns.Add(SERVICECODE_FIELD, typeof(string));
			columns.Add(NAME_FIELD, typeof(string));
			columns.Add(TEL_FIELD, typeof(string));
			columns.Add(MSN_FIELD, typeof(string));
			columns.Add(ADVICECONTENT_FIELD, typeof(string));
			columns.Add(ADDITIONFILENAME_FIELD, typeof(string));
			// AdditionFile keeps its content as a byte array inside the row itself.
			columns.Add(ADDITIONFILE_FIELD, typeof(System.Byte[]));
			columns.Add(CUSTOMERADVICETYPEID_FIELD, typeof(string));
			columns.Add(ISACCEPTED_FIELD, typeof(bool));
			// Nothing links the time columns to their flags: IsAccepted and AcceptTime, and
			// IsFinished and FinishTime, are each set by callers on their own.
			columns.Add(ACCEPTTIME_FIELD, typeof(DateTime));
			columns.Add(ISFINISHED_FIELD, typeof(bool));
			columns.Add(FINISHTIME_FIELD, typeof(DateTime));
			columns.Add(CREATOR_FIELD, typeof(string));
			columns.Add(CREATETIME_FIELD, typeof(DateTime));
			columns.Add(REPLYID_FIELD, typeof(string));
			columns.Add(REPLYNAME_FIELD, typeof(string));
			columns.Add(REPLYCONTENT_FIELD, typeof(string));
			columns.Add(ISCLOSE_FIELD, typeof(bool));
			columns.Add(SATISFACTIONLEVELID_FIELD, typeof(string));
			columns.Add(SATISFACTIONDESC_FIELD, typeof(string));
			columns.Add(MEMO_FIELD, typeof(string));
			this.Tables.Add(tCustomerAdvice);
		}
	}
}
