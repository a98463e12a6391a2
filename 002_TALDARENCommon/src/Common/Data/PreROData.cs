/*
 * Defines a single-table DataSet named PreRO with 47 columns that the default constructor creates
 * in declaration order; the serialization constructor hands restoration to the base DataSet. The
 * columns form repeated contact blocks for agent, shipper, consignee and carrier, each a name plus
 * six string fields. These are followed by goods figures, container counts, port and date columns.
 * PreROSupplierData and PreROTraderData each hold a PreROID column of the same name and type, but
 * no DataRelation links those sets to this one.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PreROData : DataSet
	{
		public const string PRERO_TABLE = "PreRO";
		public const string PREROID_FIELD = "PreROID";
		public const string RODESC_FIELD = "RODesc";
		public const string AGENTNAME_FIELD = "AgentName";
		public const string AGENTPIC_FIELD = "AgentPIC";
		public const string AGENTTEL_FIELD = "AgentTEL";
		public const string AGENTFAX_FIELD = "AgentFAX";
		public const string AGENTMOBILE_FIELD = "AgentMobile";
		public const string AGENTEMAIL_FIELD = "AgentEmail";
		/// <summary>
		/// Spellings vary between blocks: AgentMSN, ShipperMSN and ConsigneeMSN use MSN, while
		/// CarrierMsn uses Msn. Build no names by concatenation; go through the constants.
		/// </summary>
		public const string AGENTMSN_FIELD = "AgentMSN";
		public const string SHIPPERNAME_FIELD = "ShipperName";
		public const string SHIPPERPIC_FIELD = "ShipperPIC";
		public const string SHIPPERTEL_FIELD = "ShipperTEL";
		public const string SHIPPERFAX_FIELD = "ShipperFAX";
		public const string SHIPPERMOBILE_FIELD = "ShipperMobile";
		public const string SHIPPEREMAIL_FIELD = "ShipperEmail";
		public const string SHIPPERMSN_FIELD = "ShipperMSN";
		public const string CONSIGNEENAME_FIELD = "ConsigneeName";
		public const string CONSIGNEEPIC_FIELD = "ConsigneePIC";
		public const string CONSIGNEETEL_FIELD = "ConsigneeTEL";
		public const string CONSIGNEEFAX_FIELD = "ConsigneeFAX";
		public const string CONSIGNEEMOBILE_FIELD = "ConsigneeMobile";
		public const string CONSIGNEEEMAIL_FIELD = "ConsigneeEmail";
		public const string CONSIGNEEMSN_FIELD = "ConsigneeMSN";
		public const string GOODSDESC_FIELD = "GoodsDesc";
		public const string GOODSWEIGHT_FIELD = "GoodsWeight";
		public const string GOODSMEASUREMENT_FIELD = "GoodsMeasurement";
		public const string CONTAINER20AMOUNT_FIELD = "Container20Amount";
		public const string CONTAINER40AMOUNT_FIELD = "Container40Amount";
		public const string CONTAINER40HQAMOUNT_FIELD = "Container40HQAmount";
		public const string CARRIERNAME_FIELD = "CarrierName";
		public const string CARRIERPIC_FIELD = "CarrierPIC";
		public const string CARRIERTEL_FIELD = "CarrierTEL";
		public const string CARRIERFAX_FIELD = "CarrierFAX";
		public const string CARRIERMOBILE_FIELD = "CarrierMobile";
		public const string CARRIEREMAIL_FIELD = "CarrierEmail";
		public const string CARRIERMSN_FIELD = "CarrierMsn";
		public const string POL_FIELD = "POL";
		public const string POD_FIELD = "POD";
		public const string READYDATE_FIELD = "ReadyDate";
		public const string CLOSINGDATE_FIELD = "ClosingDate";
		public const string ETD_FIELD = "ETD";
		public const string ETA_FIELD = "ETA";
		public const string BRANCHID_FIELD = "BranchID";
		public const string CREATEID_FIELD = "CreateID";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string PREROSTATUSID_FIELD = "PreROStatusID";
		public const string MEMO_FIELD = "Memo";
		/// <summary>
		/// Called by the formatter on deserialization, and the base constructor restores the
		/// tables. BuildDataTables must not run here, or the PreRO table would be added twice and
		/// throw DuplicateNameException.
		/// </summary>
		public PreROData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public PreROData ()
		{
			// Creates the schema for fresh instances only.
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PRERO_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PREROID_FIELD, typeof(string));
			columns.Add(RODESC_FIELD, typeof(string));
			columns.Add(AGENTNAME_FIELD, typeof(string));
			columns.Add(AGENTPIC_FIELD, typeof(string));
			columns.Add(AGENTTEL_FIELD, typeof(string));
			columns.Add(AGENTFAX_FIELD, typeof(string));
			columns.Add(AGENTMOBILE_FIELD, typeof(string));
			columns.Add(AGENTEMAIL_FIELD, typeof(string));
			columns.Add(AGENTMSN_FIELD, typeof(string));
			columns.Add(SHIPPERNAME_FIELD, typeof(string));
			columns.Add(SHIPPERPIC_FIELD, typeof(string));
			columns.Add(SHIPPERTEL_FIELD, typeof(string));
			columns.Add(SHIPPERFAX_FIELD, typeof(string));
			columns.Add(SHIPPERMOBILE_FIELD, typeof(string));
			columns.Add(SHIPPEREMAIL_FIELD, typeof(string));
			columns.Add(SHIPPERMSN_FIELD, typeof(string));
			columns.Add(CONSIGNEENAME_FIELD, typeof(string));
			columns.Add(CONSIGNEEPIC_FIELD, typeof(string));
			columns.Add(CONSIGNEETEL_FIELD, typeof(string));
			columns.Add(CONSIGNEEFAX_FIELD, typeof(string));
			columns.Add(CONSIGNEEMOBILE_FIELD, typeof(string));
			columns.Add(CONSIGNEEEMAIL_FIELD, typeof(string));
			columns.Add(CONSIGNEEMSN_FIELD, typeof(string));
			columns.Add(GOODSDESC_FIELD, typeof(string));
			// GoodsWeight and GoodsMeasurement are decimal columns at ordinals 24 and 25. The
			// three container counts that follow are int columns at ordinals 26 to 28.
			columns.Add(GOODSWEIGHT_FIELD, typeof(decimal));
			columns.Add(GOODSMEASUREMENT_FIELD, typeof(decimal));
			// Unset counts read as DBNull rather than 0, so summing them needs a DBNull check.
			columns.Add(CONTAINER20AMOUNT_FIELD, typeof(int));
			columns.Add(CONTAINER40AMOUNT_FIELD, typeof(int));
			columns.Add(CONTAINER40HQAMOUNT_FIELD, typeof(int));
			columns.Add(CARRIERNAME_FIELD, typeof(string));
			columns.Add(CARRIERPIC_FIELD, typeof(string));
			columns.Add(CARRIERTEL_FIELD, typeof(string));
			columns.Add(CARRIERFAX_FIELD, typeof(string));
			columns.Add(CARRIERMOBILE_FIELD, typeof(string));
			columns.Add(CARRIEREMAIL_FIELD, typeof(string));
			columns.Add(CARRIERMSN_FIELD, typeof(string));
			columns.Add(POL_FIELD, typeof(string));
			columns.Add(POD_FIELD, typeof(string));
			// ReadyDate, ClosingDate, ETD and ETA are four consecutive DateTime columns at
			// ordinals 38 to 41. Nothing here orders them against each other, so any check that
			// one date precedes another belongs to callers.
			columns.Add(READYDATE_FIELD, typeof(DateTime));
			columns.Add(CLOSINGDATE_FIELD, typeof(DateTime));
			columns.Add(ETD_FIELD, typeof(DateTime));
			columns.Add(ETA_FIELD, typeof(DateTime));
			columns.Add(BRANCHID_FIELD, typeof(string));
			columns.Add(CREATEID_FIELD, typeof(string));
			columns.Add(CREATETIME_FIELD, typeof(DateTime));
			columns.Add(PREROSTATUSID_FIELD, typeof(string));
			columns.Add(MEMO_FIELD, typeof(string));
			
			// The table is added last, after all 47 columns exist; Memo ends up at ordinal 46.
			Tables.Add(table);
		}
	}
}
