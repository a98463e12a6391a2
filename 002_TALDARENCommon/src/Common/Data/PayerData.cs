/*
 * Defines a single-table DataSet named Payer with five string columns, built by the default
 * constructor and otherwise restored from serialized data by the base DataSet constructor.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PayerData : DataSet
	{
		public const string PAYER_TABLE = "Payer";
		/// <summary>
		/// The VAL_ constants are not column names, and BuildDataTables does not reference them;
		/// they are plain string values exposed to callers. VAL_PAYERTYPE_AGNET must be referenced
		/// by that exact name.
		/// </summary>
		public const string VAL_PAYERTYPE_AGNET = "Agent";
		public const string VAL_PAYERTYPE_BRANCH = "Branch";
		public const string VAL_PAYERTYPE_CARGO = "Cargo";
		public const string VAL_PAYERTYPE_CONSIGNEE = "Consignee";
		public const string VAL_PAYERTYPE_CUSTOMER = "Customer";
		public const string VAL_PAYERTYPE_CUSTOMSBROKER = "CustomsBroker";
		public const string VAL_PAYERTYPE_EXPRESS = "Express";
		public const string VAL_PAYERTYPE_SHIPPER = "Shipper";
		public const string VAL_PAYERTYPE_SHIPPINGCOMPANY = "ShippingCompany";
		public const string VAL_PAYERTYPE_TRUCKER = "Trucker";
		public const string PAYERID_FIELD = "PayerID";
		public const string PAYERTYPEID_FIELD = "PayerTypeID";
		public const string PAYERNAME_FIELD = "PayerName";
		public const string ATTN_FIELD = "Attn";
		public const string TEL_FIELD = "Tel";
		public PayerData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public PayerData ()
		{
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PAYER_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PAYERID_FIELD, typeof(string));
			columns.Add(PAYERTYPEID_FIELD, typeof(string));
			columns.Add(PAYERNAME_FIELD, typeof(string));
			columns.Add(ATTN_FIELD, typeof(string));
			columns.Add(TEL_FIELD, typeof(string));
			
			// With five columns, PayerID is ordinal 0 and Tel is ordinal 4; the table becomes
			// Tables[0].
			Tables.Add(table);
		}
	}
}
