/*
 * Holds per-job records with decimal amounts in a DataSet whose one table is named File, not
 * FileAccount, so callers must reach it through FILEACCOUNT_TABLE. The parameterless constructor
 * builds its nineteen columns. The serialization constructor leaves the table to the base DataSet,
 * which restores it from the stream.
 */
namespace TALDAREN.Common.Data {
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	[Serializable, System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class FileAccountData : DataSet {
	
		/// <summary>
		/// The value is File, which differs from the class name, so a lookup by the string
		/// FileAccount finds no table.
		/// </summary>
		public const string FILEACCOUNT_TABLE = "File";
		public const string JOBID_FIELD = "JobID";
		public const string CUSTOMDATE_FIELD = "CustomDate";
		public const string CUSTOMERNAME_FIELD = "CustomerName";
		public const string CUSTOMERCOMPANY_FIELD = "CustomerCompany";
		public const string CAVNUMBER_FIELD = "CavNumber";
		public const string CONTAINERINFO_FIELD = "ContainerInfo";
		public const string GOODSNAME_FIELD = "GoodsName";
		public const string PIECES_FIELD = "Pieces";
		public const string JOBSITE_FIELD = "JobSite";
		public const string FT0001_FIELD = "FT0001";
		public const string FT0002_FIELD = "FT0002";
		public const string FT0003_FIELD = "FT0003";
		public const string FT0004_FIELD = "FT0004";
		public const string FT0005_FIELD = "FT0005";
		public const string FT0006_FIELD = "FT0006";
		public const string FT0007_FIELD = "FT0007";
		public const string OTHER_FIELD = "Other";
		public const string SUM_FIELD = "Sum";
		public const string MEMO_FIELD = "Memo";
	
			public FileAccountData(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
			}
		
		public FileAccountData() {
			this.BuildDataTables();
		}
	
		/// <summary>
		/// No primary key is set, so two rows with the same JobID are both accepted.
		/// </summary>
		private void BuildDataTables() {
			DataTable tFileAccount = new DataTable(FileAccountData.FILEACCOUNT_TABLE);
			DataColumnCollection columns = tFileAccount.Columns;
			columns.Add(JOBID_FIELD, typeof(string));
			columns.Add(CUSTOMDATE_FIELD, typeof(DateTime));
			columns.Add(CUSTOMERNAME_FIELD, typeof(string));
			columns.Add(CUSTOMERCOMPANY_FIELD, typeof(string));
			columns.Add(CAVNUMBER_FIELD, typeof(string));
			columns.Add(CONTAINERINFO_FIELD, typeof(string));
			columns.Add(GOODSNAME_FIELD, typeof(string));
			// Pieces is decimal rather than an integer type, so a fractional count is stored as
			// given.
			columns.Add(PIECES_FIELD, typeof(decimal));
			columns.Add(JOBSITE_FIELD, typeof(string));
			columns.Add(FT0001_FIELD, typeof(decimal));
			columns.Add(FT0002_FIELD, typeof(decimal));
			columns.Add(FT0003_FIELD, typeof(decimal));
			columns.Add(FT0004_FIELD, typeof(decimal));
			columns.Add(FT0005_FIELD, typeof(decimal));
			columns.Add(FT0006_FIELD, typeof(decimal));
			columns.Add(FT0007_FIELD, typeof(decimal));
			columns.Add(OTHER_FIELD, typeof(decimal));
			// Sum has no Expression, so it is not computed from FT0001 to FT0007 or Other;
			// whatever a caller writes is kept, even if it differs from their total.
			columns.Add(SUM_FIELD, typeof(decimal));
			columns.Add(MEMO_FIELD, typeof(string));
			this.Tables.Add(tFileAccount);
		}
	}
}
