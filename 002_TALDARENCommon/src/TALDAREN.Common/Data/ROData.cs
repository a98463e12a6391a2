/*
 * Defines a DataSet with a single RO table of fifty-one typed columns. The columns are grouped
 * into agent, shipper, consignee and carrier blocks of ID, PIC, TEL, FAX, mobile, email and MSN
 * fields, followed by goods and container counts, POL and POD, schedule dates, contact, principal,
 * branch, creation and status fields. The parameterless constructor calls BuildDataTables, which
 * creates the table, adds every column in constant order and only then attaches the table to the
 * DataSet. The serialization constructor skips BuildDataTables and relies on the base DataSet to
 * rebuild the tables from the serialized stream.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
namespace TALDAREN.Common.Data
{
	/// <summary>
	/// Server端和客户端的数据传输的类
	/// </summary>
	
	[System.ComponentModel.DesignerCategoryAttribute("Code"), Serializable]
	public class ROData : DataSet
	{
		public const string RO_TABLE= "RO"; 

		/// <summary>
		/// Every column constant doubles as the DataColumn name, so changing a value here renames
		/// the column that callers and any serialized data refer to.
		/// </summary>
		public const string ROID_FIELD = "ROID"; 		 
		public const string RODESC_FIELD = "RODesc"; 		 
		public const string AGENTID_FIELD = "AgentID"; 		 
		public const string AGENTPIC_FIELD = "AgentPIC"; 		 
		public const string AGENTTEL_FIELD = "AgentTEL"; 		 
		public const string AGENTFAX_FIELD = "AgentFAX"; 		 
		public const string AGENTMOBILE_FIELD = "AgentMobile"; 		 
		public const string AGENTEMAIL_FIELD = "AgentEmail"; 		 
		public const string AGENTMSN_FIELD = "AgentMSN"; 		 
		public const string SHIPPERID_FIELD = "ShipperID"; 		 
		public const string SHIPPERPIC_FIELD = "ShipperPIC"; 		 
		public const string SHIPPERTEL_FIELD = "ShipperTEL"; 		 
		public const string SHIPPERFAX_FIELD = "ShipperFAX"; 		 
		public const string SHIPPERMOBILE_FIELD = "ShipperMobile"; 		 
		public const string SHIPPEREMAIL_FIELD = "ShipperEmail"; 		 
		public const string SHIPPERMSN_FIELD = "ShipperMSN"; 		 
		public const string CONSIGNEEID_FIELD = "ConsigneeID"; 		 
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
		public const string CARRIERID_FIELD = "CarrierID"; 		 
		public const string CARRIERPIC_FIELD = "CarrierPIC"; 		 
		public const string CARRIERTEL_FIELD = "CarrierTEL"; 		 
		public const string CARRIERFAX_FIELD = "CarrierFAX"; 		 
		public const string CARRIERMOBILE_FIELD = "CarrierMobile"; 		 
		public const string CARRIEREMAIL_FIELD = "CarrierEmail"; 		 
		public const string CARRIERMSN_FIELD = "CarrierMSN"; 		 
		public const string POL_FIELD = "POL"; 		 
		public const string POD_FIELD = "POD"; 		 
		public const string READYDATE_FIELD = "ReadyDate"; 		 
		public const string CLOSINGDATE_FIELD = "ClosingDate"; 		 
		public const string ETD_FIELD = "ETD"; 		 
		public const string ETA_FIELD = "ETA"; 		 
		public const string CONTACTINTERVAL_FIELD = "ContactInterval"; 		 
		public const string NEXTCONTACTDATE_FIELD = "NextContactDate"; 		 
		public const string PRINCIPAL_FIELD = "Principal"; 		 
		public const string COPRINCIPAL_FIELD = "CoPrincipal"; 		 
		public const string BRANCHID_FIELD = "BranchID"; 		 
		public const string CREATEID_FIELD = "CreateID"; 		 
		public const string CREATETIME_FIELD = "CreateTime"; 		 
		public const string ROSTATUSID_FIELD = "ROStatusID"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public ROData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Leaves the DataSet with exactly one table, RO, and no rows; no primary key or constraint
		/// is declared, so duplicate ROID values are accepted.
		/// </summary>
		public ROData()
		{
			BuildDataTables();
		}

		/// <summary>
		/// Builds the schema in one pass; calling it a second time on the same instance would fail,
		/// because a table named RO would already exist in Tables.
		/// </summary>
		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region RO

			// The table is created detached and named from RO_TABLE, so the lookup
			// Tables[RO_TABLE] matches it once it is added below.
			oTable = new DataTable(RO_TABLE);
			oColumns = oTable.Columns;		
 
			// Columns are added with default DataColumn settings, so each one allows DBNull and
			// has no default value; the order of these calls fixes each column's ordinal, from
			// ROID at 0 to Memo at 50.
			oColumns.Add(ROID_FIELD, typeof(string));			
			oColumns.Add(RODESC_FIELD, typeof(string));			
			oColumns.Add(AGENTID_FIELD, typeof(string));			
			oColumns.Add(AGENTPIC_FIELD, typeof(string));			
			oColumns.Add(AGENTTEL_FIELD, typeof(string));			
			oColumns.Add(AGENTFAX_FIELD, typeof(string));			
			oColumns.Add(AGENTMOBILE_FIELD, typeof(string));			
			oColumns.Add(AGENTEMAIL_FIELD, typeof(string));			
			oColumns.Add(AGENTMSN_FIELD, typeof(string));			
			oColumns.Add(SHIPPERID_FIELD, typeof(string));			
			oColumns.Add(SHIPPERPIC_FIELD, typeof(string));			
			oColumns.Add(SHIPPERTEL_FIELD, typeof(string));			
			oColumns.Add(SHIPPERFAX_FIELD, typeof(string));			
			oColumns.Add(SHIPPERMOBILE_FIELD, typeof(string));			
			oColumns.Add(SHIPPEREMAIL_FIELD, typeof(string));			
			oColumns.Add(SHIPPERMSN_FIELD, typeof(string));			
			oColumns.Add(CONSIGNEEID_FIELD, typeof(string));			
			oColumns.Add(CONSIGNEEPIC_FIELD, typeof(string));			
			oColumns.Add(CONSIGNEETEL_FIELD, typeof(string));			
			oColumns.Add(CONSIGNEEFAX_FIELD, typeof(string));			
			oColumns.Add(CONSIGNEEMOBILE_FIELD, typeof(string));			
			oColumns.Add(CONSIGNEEEMAIL_FIELD, typeof(string));			
			oColumns.Add(CONSIGNEEMSN_FIELD, typeof(string));			
			oColumns.Add(GOODSDESC_FIELD, typeof(string));			
			// Weight and measurement are decimal rather than string columns, so a value assigned
			// to them that cannot be converted to decimal is rejected by the DataRow with an
			// exception.
			oColumns.Add(GOODSWEIGHT_FIELD, typeof(decimal));			
			oColumns.Add(GOODSMEASUREMENT_FIELD, typeof(decimal));			
			// The three container counts are int columns, one each for the 20, 40 and 40HQ
			// constants; an unset count stays DBNull rather than 0.
			oColumns.Add(CONTAINER20AMOUNT_FIELD, typeof(int));			
			oColumns.Add(CONTAINER40AMOUNT_FIELD, typeof(int));			
			oColumns.Add(CONTAINER40HQAMOUNT_FIELD, typeof(int));			
			oColumns.Add(CARRIERID_FIELD, typeof(string));			
			oColumns.Add(CARRIERPIC_FIELD, typeof(string));			
			oColumns.Add(CARRIERTEL_FIELD, typeof(string));			
			oColumns.Add(CARRIERFAX_FIELD, typeof(string));			
			oColumns.Add(CARRIERMOBILE_FIELD, typeof(string));			
			oColumns.Add(CARRIEREMAIL_FIELD, typeof(string));			
			oColumns.Add(CARRIERMSN_FIELD, typeof(string));			
			oColumns.Add(POL_FIELD, typeof(string));			
			oColumns.Add(POD_FIELD, typeof(string));			
			// Ready, closing, ETD and ETA are DateTime columns; like every other column they start
			// as DBNull in a new row, so readers must check IsNull before casting.
			oColumns.Add(READYDATE_FIELD, typeof(DateTime));			
			oColumns.Add(CLOSINGDATE_FIELD, typeof(DateTime));			
			oColumns.Add(ETD_FIELD, typeof(DateTime));			
			oColumns.Add(ETA_FIELD, typeof(DateTime));			
			// ContactInterval is stored as an int next to NextContactDate, and the schema holds no
			// expression or constraint tying the two together.
			oColumns.Add(CONTACTINTERVAL_FIELD, typeof(int));			
			oColumns.Add(NEXTCONTACTDATE_FIELD, typeof(DateTime));			
			oColumns.Add(PRINCIPAL_FIELD, typeof(string));			
			oColumns.Add(COPRINCIPAL_FIELD, typeof(string));			
			oColumns.Add(BRANCHID_FIELD, typeof(string));			
			oColumns.Add(CREATEID_FIELD, typeof(string));			
			oColumns.Add(CREATETIME_FIELD, typeof(DateTime));			
			oColumns.Add(ROSTATUSID_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			// Attaching the table last means the DataSet never exposes a partly built RO table.
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
