/*
 * Holds exchange rates in a DataSet with one table, ExchangeRate, whose eight columns the
 * parameterless constructor builds; the serialization constructor lets the base DataSet restore
 * the table.
 */
namespace TALDAREN.Common.Data {
	using System;
	using System.Data;
	using System.Runtime.Serialization;

	[Serializable, System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class ExchangeRateData : DataSet {
	
		public const string EXCHANGERATE_TABLE = "ExchangeRate";
		public const string EXCHANGERATEID_FIELD = "ExchangeRateID";
		public const string MONEYTYPEID_FIELD = "MoneyTypeID";
		public const string EXCHANGERATE_FIELD = "ExchangeRate";
		public const string EFFTIME_FIELD = "EffTime";
		public const string EXPTIME_FIELD = "ExpTime";
		public const string UPDATEID_FIELD = "UpdateID";
		public const string UPDATETIME_FIELD = "UpdateTime";
		public const string MEMO_FIELD = "Memo";
	
			public ExchangeRateData(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
			}
		
		public ExchangeRateData() {
			this.BuildDataTables();
		}
	
		private void BuildDataTables() {
			// The table name is a literal equal to EXCHANGERATE_TABLE, so changing either one
			// means changing both, or lookups by the constant would miss the table.
			DataTable tExchangeRate = new DataTable("ExchangeRate");
			DataColumnCollection columns = tExchangeRate.Columns;
			columns.Add(EXCHANGERATEID_FIELD, typeof(string));
			columns.Add(MONEYTYPEID_FIELD, typeof(string));
			// The rate is stored as decimal, so it carries no binary floating-point rounding; the
			// column shares the table's name, which a DataTable allows.
			columns.Add(EXCHANGERATE_FIELD, typeof(decimal));
			columns.Add(EFFTIME_FIELD, typeof(DateTime));
			columns.Add(EXPTIME_FIELD, typeof(DateTime));
			columns.Add(UPDATEID_FIELD, typeof(string));
			columns.Add(UPDATETIME_FIELD, typeof(DateTime));
			columns.Add(MEMO_FIELD, typeof(string));
			this.Tables.Add(tExchangeRate);
		}
	}
}
