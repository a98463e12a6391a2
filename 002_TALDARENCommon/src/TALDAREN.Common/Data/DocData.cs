/*
 * Holds document records in a DataSet with one table, Doc, whose seven columns the parameterless
 * constructor creates; the constants name the table and columns for callers. The serialization
 * constructor leaves the table to the base DataSet, which restores it from the stream.
 */
namespace TALDAREN.Common.Data {
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	[Serializable, System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class DocData : DataSet {
	
		public const string DOC_TABLE = "Doc";
		public const string DOCID_FIELD = "DocID";
		public const string DOCTYPEID_FIELD = "DocTypeID";
		public const string DOCNO_FIELD = "DocNo";
		public const string DOCDESC_FIELD = "DocDesc";
		public const string SEARCHFIELD_FIELD = "SearchField";
		public const string DOCCONTENT_FIELD = "DocContent";
		public const string MEMO_FIELD = "Memo";
	
			public DocData(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
			}
		
		public DocData() {
			this.BuildDataTables();
		}
	
		private void BuildDataTables() {
			DataTable tDoc = new DataTable(DocData.DOC_TABLE);
			DataColumnCollection columns = tDoc.Columns;
			columns.Add(DOCID_FIELD, typeof(string));
			columns.Add(DOCTYPEID_FIELD, typeof(string));
			columns.Add(DOCNO_FIELD, typeof(string));
			columns.Add(DOCDESC_FIELD, typeof(string));
			columns.Add(SEARCHFIELD_FIELD, typeof(string));
			// DocContent holds raw bytes while SearchField is a separate plain string column, and
			// nothing here derives one from the other.
			columns.Add(DOCCONTENT_FIELD, typeof(System.Byte[]));
			columns.Add(MEMO_FIELD, typeof(string));
			this.Tables.Add(tDoc);
		}
	}
}
