/*
 * Defines a single-table DataSet named PreROTrader with the same eleven-column layout as
 * PreROSupplierData, using trader columns in place of supplier ones. It is built by the default
 * constructor and restored by the base DataSet on deserialization.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PreROTraderData : DataSet
	{
		public const string PREROTRADER_TABLE = "PreROTrader";
		public const string PREROTRADERID_FIELD = "PreROTraderID";
		/// <summary>
		/// PreROID matches the PreROData column name and type. No key or DataRelation is defined,
		/// so one PreROID may appear on many rows or on none.
		/// </summary>
		public const string PREROID_FIELD = "PreROID";
		public const string TRADERNAME_FIELD = "TraderName";
		public const string TRADERPIC_FIELD = "TraderPIC";
		public const string TRADERTEL_FIELD = "TraderTEL";
		public const string TRADERFAX_FIELD = "TraderFAX";
		public const string TRADERMOBILE_FIELD = "TraderMobile";
		public const string TRADEREMAIL_FIELD = "TraderEmail";
		public const string TRADERMSN_FIELD = "TraderMSN";
		public const string TRADERADDRESS_FIELD = "TraderAddress";
		public const string MEMO_FIELD = "Memo";
		public PreROTraderData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public PreROTraderData ()
		{
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PREROTRADER_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PREROTRADERID_FIELD, typeof(string));
			columns.Add(PREROID_FIELD, typeof(string));
			columns.Add(TRADERNAME_FIELD, typeof(string));
			columns.Add(TRADERPIC_FIELD, typeof(string));
			columns.Add(TRADERTEL_FIELD, typeof(string));
			columns.Add(TRADERFAX_FIELD, typeof(string));
			columns.Add(TRADERMOBILE_FIELD, typeof(string));
			columns.Add(TRADEREMAIL_FIELD, typeof(string));
			columns.Add(TRADERMSN_FIELD, typeof(string));
			columns.Add(TRADERADDRESS_FIELD, typeof(string));
			columns.Add(MEMO_FIELD, typeof(string));
			
			// Adding the table last registers it as Tables[0]; TraderAddress is ordinal 9 and Memo
			// is ordinal 10.
			Tables.Add(table);
		}
	}
}
