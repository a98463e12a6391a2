/*
 * Defines a DataSet with one table, named by SRO_TABLE, whose 55 columns are declared as public
 * name constants and created in a fixed order by BuildDataTables. The parameterless constructor
 * builds that empty schema for callers to fill. The serialization constructor leaves table
 * creation to the base DataSet, which restores schema and rows from the serialized data. Callers
 * reach columns through the constants, so the names here and any code reading the table must stay
 * in step.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	/// <summary>
	/// Serializable together with the (info, context) constructor lets the set be serialized and
	/// rebuilt. DesignerCategory "Code" makes Visual Studio open the class in the code editor
	/// rather than the component designer.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class SROData : DataSet {

		/// <summary>
		/// These are const, so their strings are copied into every calling assembly at compile
		/// time; renaming a value means those assemblies must be rebuilt too. Each constant is used
		/// once as a column name below, and a repeated name would make Columns.Add throw
		/// DuplicateNameException.
		/// </summary>
		public const string SRO_TABLE = "SRO";
		public const string SROID_FIELD = "SROID";
		public const string RODESC_FIELD = "RODesc";
		public const string REFERENCENO_FIELD = "ReferenceNO";
		public const string SCUSTOMERID_FIELD = "SCustomerID";
		public const string SCUSTOMERPIC_FIELD = "SCustomerPIC";
		public const string SCUSTOMERTEL_FIELD = "SCustomerTEL";
		public const string SCUSTOMERFAX_FIELD = "SCustomerFAX";
		public const string SCUSTOMERMOBILE_FIELD = "SCustomerMobile";
		public const string SCUSTOMEREMAIL_FIELD = "SCustomerEmail";
		public const string SCUSTOMERMSN_FIELD = "SCustomerMSN";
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
		public const string CONTAINERSIZEID1_FIELD = "ContainerSizeID1";
		public const string CONTAINERNUMBER1_FIELD = "ContainerNumber1";
		public const string CONTAINERSIZEID2_FIELD = "ContainerSizeID2";
		public const string CONTAINERNUMBER2_FIELD = "ContainerNumber2";
		public const string CONTAINERSIZEID3_FIELD = "ContainerSizeID3";
		public const string CONTAINERNUMBER3_FIELD = "ContainerNumber3";
		public const string CARRIERID_FIELD = "CarrierID";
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
		public const string CONTACTINTERVAL_FIELD = "ContactInterval";
		public const string NEXTCONTACTDATE_FIELD = "NextContactDate";
		public const string PRINCIPAL_FIELD = "Principal";
		public const string COPRINCIPAL_FIELD = "CoPrincipal";
		public const string BRANCHID_FIELD = "BranchID";
		public const string CREATEID_FIELD = "CreateID";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string SROSTATUSID_FIELD = "SROStatusID";
		public const string MEMO_FIELD = "Memo";

		/// <summary>
		/// Does not call BuildDataTables, because the base constructor restores the tables from
		/// info; building them again would add a second table with the same name and throw.
		/// </summary>
		public SROData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		/// <summary>
		/// Produces an empty set with the full schema and no rows. No column has a default value,
		/// so a new row holds DBNull in all 55 fields until the caller sets them.
		/// </summary>
		public SROData() {
			BuildDataTables();
		}

		/// <summary>
		/// Adds columns in declaration order, so ItemArray index 0 is SROID and index 54 is Memo;
		/// any code that reads by position depends on that order. No primary key, constraint,
		/// MaxLength or relation is set, so duplicate SROID values and strings of any length are
		/// accepted.
		/// </summary>
		private void BuildDataTables() {
			//---- Create SRO datatable
			DataTable tableSRO = new DataTable(SRO_TABLE);
			
			DataColumnCollection sROColumns = tableSRO.Columns;
			
			// Contact details repeat as groups of seven string columns (ID, PIC, TEL, FAX, Mobile,
			// Email, MSN) for SCustomer, Shipper, Consignee and Carrier; extending one group does
			// not extend the others.
			sROColumns.Add(SROID_FIELD, typeof(string));
			sROColumns.Add(RODESC_FIELD, typeof(string));
			sROColumns.Add(REFERENCENO_FIELD, typeof(string));
			sROColumns.Add(SCUSTOMERID_FIELD, typeof(string));
			sROColumns.Add(SCUSTOMERPIC_FIELD, typeof(string));
			sROColumns.Add(SCUSTOMERTEL_FIELD, typeof(string));
			sROColumns.Add(SCUSTOMERFAX_FIELD, typeof(string));
			sROColumns.Add(SCUSTOMERMOBILE_FIELD, typeof(string));
			sROColumns.Add(SCUSTOMEREMAIL_FIELD, typeof(string));
			sROColumns.Add(SCUSTOMERMSN_FIELD, typeof(string));
			sROColumns.Add(SHIPPERID_FIELD, typeof(string));
			sROColumns.Add(SHIPPERPIC_FIELD, typeof(string));
			sROColumns.Add(SHIPPERTEL_FIELD, typeof(string));
			sROColumns.Add(SHIPPERFAX_FIELD, typeof(string));
			sROColumns.Add(SHIPPERMOBILE_FIELD, typeof(string));
			sROColumns.Add(SHIPPEREMAIL_FIELD, typeof(string));
			sROColumns.Add(SHIPPERMSN_FIELD, typeof(string));
			sROColumns.Add(CONSIGNEEID_FIELD, typeof(string));
			sROColumns.Add(CONSIGNEEPIC_FIELD, typeof(string));
			sROColumns.Add(CONSIGNEETEL_FIELD, typeof(string));
			sROColumns.Add(CONSIGNEEFAX_FIELD, typeof(string));
			sROColumns.Add(CONSIGNEEMOBILE_FIELD, typeof(string));
			sROColumns.Add(CONSIGNEEEMAIL_FIELD, typeof(string));
			sROColumns.Add(CONSIGNEEMSN_FIELD, typeof(string));
			sROColumns.Add(GOODSDESC_FIELD, typeof(string));
			// These columns are decimal, so an assigned value must convert to decimal or the row
			// setter throws; for example, the string "abc" is rejected while 12.5m is stored.
			sROColumns.Add(GOODSWEIGHT_FIELD, typeof(decimal));
			sROColumns.Add(GOODSMEASUREMENT_FIELD, typeof(decimal));
			// There are three fixed size/number slots, each with a string size ID and an Int32
			// count, so a fourth slot would need two new columns and two new constants.
			sROColumns.Add(CONTAINERSIZEID1_FIELD, typeof(string));
			sROColumns.Add(CONTAINERNUMBER1_FIELD, typeof(Int32));
			sROColumns.Add(CONTAINERSIZEID2_FIELD, typeof(string));
			sROColumns.Add(CONTAINERNUMBER2_FIELD, typeof(Int32));
			sROColumns.Add(CONTAINERSIZEID3_FIELD, typeof(string));
			sROColumns.Add(CONTAINERNUMBER3_FIELD, typeof(Int32));
			sROColumns.Add(CARRIERID_FIELD, typeof(string));
			sROColumns.Add(CARRIERPIC_FIELD, typeof(string));
			sROColumns.Add(CARRIERTEL_FIELD, typeof(string));
			sROColumns.Add(CARRIERFAX_FIELD, typeof(string));
			sROColumns.Add(CARRIERMOBILE_FIELD, typeof(string));
			sROColumns.Add(CARRIEREMAIL_FIELD, typeof(string));
			sROColumns.Add(CARRIERMSN_FIELD, typeof(string));
			sROColumns.Add(POL_FIELD, typeof(string));
			sROColumns.Add(POD_FIELD, typeof(string));
			// These are DateTime columns, as are NextContactDate and CreateTime below, so filters
			// and sorts on them compare real dates rather than text.
			sROColumns.Add(READYDATE_FIELD, typeof(DateTime));
			sROColumns.Add(CLOSINGDATE_FIELD, typeof(DateTime));
			sROColumns.Add(ETD_FIELD, typeof(DateTime));
			sROColumns.Add(ETA_FIELD, typeof(DateTime));
			sROColumns.Add(CONTACTINTERVAL_FIELD, typeof(decimal));
			sROColumns.Add(NEXTCONTACTDATE_FIELD, typeof(DateTime));
			sROColumns.Add(PRINCIPAL_FIELD, typeof(string));
			sROColumns.Add(COPRINCIPAL_FIELD, typeof(string));
			sROColumns.Add(BRANCHID_FIELD, typeof(string));
			sROColumns.Add(CREATEID_FIELD, typeof(string));
			sROColumns.Add(CREATETIME_FIELD, typeof(DateTime));
			sROColumns.Add(SROSTATUSID_FIELD, typeof(string));
			sROColumns.Add(MEMO_FIELD, typeof(string));
			
			// The table is added to the DataSet only after all its columns exist, so
			// Tables[SRO_TABLE] never exposes a partial schema.
			Tables.Add(tableSRO);
		}
	}
}
