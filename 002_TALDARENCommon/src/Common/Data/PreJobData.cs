/*
 * Defines a single-table DataSet named PreJob with 45 columns, built in the default constructor
 * from the constants declared below. Deserialization bypasses BuildDataTables and lets the base
 * DataSet restore schema and rows. The same constant names appear in other data classes of this
 * namespace with different string values. For example, CUSTOMERTEL_FIELD is CustomerTel here but
 * CustomerTEL in OrderFormData, so use the constant of the class whose table is being read.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PreJobData : DataSet
	{
		public const string PREJOB_TABLE = "PreJob";
		public const string PREJOBID_FIELD = "PreJobID";
		public const string PREJOBSOURCEID_FIELD = "PreJobSourceID";
		public const string CUSTOMERNAME_FIELD = "CustomerName";
		public const string CUSTOMERPIC_FIELD = "CustomerPIC";
		public const string CUSTOMERTEL_FIELD = "CustomerTel";
		public const string CUSTOMERFAX_FIELD = "CustomerFax";
		public const string CUSTOMERMOBILE_FIELD = "CustomerMobile";
		public const string CUSTOMEREMAIL_FIELD = "CustomerEmail";
		public const string CUSTOMERMSN_FIELD = "CustomerMsn";
		public const string SHIPPERINFO_FIELD = "ShipperInfo";
		public const string CONSIGNEEINFO_FIELD = "ConsigneeInfo";
		public const string NOTIFYPARTYINFO_FIELD = "NotifyPartyInfo";
		public const string PREJOBMODE_FIELD = "PreJobMode";
		public const string TRANSITTYPE_FIELD = "TransitType";
		/// <summary>
		/// Paymode, CustomsMode and TruckMode are plain string columns here, whereas OrderFormData
		/// names its columns PayModeID, CustomModeID and TruckModeID. The names differ between the
		/// two tables.
		/// </summary>
		public const string PAYMODE_FIELD = "Paymode";
		public const string CUSTOMSMODE_FIELD = "CustomsMode";
		public const string TRUCKMODE_FIELD = "TruckMode";
		public const string TRANSITITEM_FIELD = "TransitItem";
		public const string SHIPPINGMARK_FIELD = "ShippingMark";
		public const string COMDESCRIBE_FIELD = "ComDescribe";
		public const string PIECES_FIELD = "Pieces";
		public const string GROSSWEIGHT_FIELD = "GrossWeight";
		public const string MEASUREMENT_FIELD = "Measurement";
		public const string PACKTYPEID_FIELD = "PackTypeID";
		public const string POL_FIELD = "POL";
		public const string POD_FIELD = "POD";
		public const string FINALDESTINATION_FIELD = "FinalDestination";
		/// <summary>
		/// The three Volumn columns are int, ordered 20, 40, 40HQ, and are added at ordinals 27, 28
		/// and 29.
		/// </summary>
		public const string VOLUMN20_FIELD = "Volumn20";
		public const string VOLUMN40_FIELD = "Volumn40";
		public const string VOLUMN40HQ_FIELD = "Volumn40HQ";
		public const string NOTES_FIELD = "Notes";
		public const string PICKFACTORYNAME_FIELD = "PickFactoryName";
		public const string PICKUPADDRESS_FIELD = "PickupAddress";
		public const string PICKUPTIME_FIELD = "PickupTime";
		public const string PICKUPCONTACT_FIELD = "PickupContact";
		public const string PICKUPTEL_FIELD = "PickupTel";
		public const string PICKUPMOBILE_FIELD = "PickupMobile";
		public const string BRANCHID_FIELD = "BranchID";
		public const string PREJOBSTATUSID_FIELD = "PreJobStatusID";
		public const string ACCEPTOPERATOR_FIELD = "AcceptOperator";
		public const string CREATOR_FIELD = "Creator";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string UPDATEID_FIELD = "UpdateID";
		public const string UPDATETIME_FIELD = "UpdateTime";
		public const string MEMO_FIELD = "Memo";
		/// <summary>
		/// Deserialization entry point; no columns are added here because the serialized data
		/// already carries them.
		/// </summary>
		public PreJobData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public PreJobData ()
		{
			// Needed for a usable instance: without it the set holds no tables, and
			// Tables[PREJOB_TABLE] returns null.
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PREJOB_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PREJOBID_FIELD, typeof(string));
			columns.Add(PREJOBSOURCEID_FIELD, typeof(string));
			columns.Add(CUSTOMERNAME_FIELD, typeof(string));
			columns.Add(CUSTOMERPIC_FIELD, typeof(string));
			columns.Add(CUSTOMERTEL_FIELD, typeof(string));
			columns.Add(CUSTOMERFAX_FIELD, typeof(string));
			columns.Add(CUSTOMERMOBILE_FIELD, typeof(string));
			columns.Add(CUSTOMEREMAIL_FIELD, typeof(string));
			columns.Add(CUSTOMERMSN_FIELD, typeof(string));
			columns.Add(SHIPPERINFO_FIELD, typeof(string));
			columns.Add(CONSIGNEEINFO_FIELD, typeof(string));
			columns.Add(NOTIFYPARTYINFO_FIELD, typeof(string));
			columns.Add(PREJOBMODE_FIELD, typeof(string));
			columns.Add(TRANSITTYPE_FIELD, typeof(string));
			columns.Add(PAYMODE_FIELD, typeof(string));
			columns.Add(CUSTOMSMODE_FIELD, typeof(string));
			columns.Add(TRUCKMODE_FIELD, typeof(string));
			columns.Add(TRANSITITEM_FIELD, typeof(string));
			columns.Add(SHIPPINGMARK_FIELD, typeof(string));
			columns.Add(COMDESCRIBE_FIELD, typeof(string));
			// Pieces is int, while GrossWeight and Measurement are decimal. Storing text that does
			// not parse as the column type throws ArgumentException at assignment.
			columns.Add(PIECES_FIELD, typeof(int));
			columns.Add(GROSSWEIGHT_FIELD, typeof(decimal));
			columns.Add(MEASUREMENT_FIELD, typeof(decimal));
			columns.Add(PACKTYPEID_FIELD, typeof(string));
			columns.Add(POL_FIELD, typeof(string));
			columns.Add(POD_FIELD, typeof(string));
			columns.Add(FINALDESTINATION_FIELD, typeof(string));
			columns.Add(VOLUMN20_FIELD, typeof(int));
			columns.Add(VOLUMN40_FIELD, typeof(int));
			columns.Add(VOLUMN40HQ_FIELD, typeof(int));
			columns.Add(NOTES_FIELD, typeof(string));
			columns.Add(PICKFACTORYNAME_FIELD, typeof(string));
			columns.Add(PICKUPADDRESS_FIELD, typeof(string));
			// PickupTime, CreateTime and UpdateTime are DateTime columns. Unset ones read as
			// DBNull, so check IsNull before casting.
			columns.Add(PICKUPTIME_FIELD, typeof(DateTime));
			columns.Add(PICKUPCONTACT_FIELD, typeof(string));
			columns.Add(PICKUPTEL_FIELD, typeof(string));
			columns.Add(PICKUPMOBILE_FIELD, typeof(string));
			columns.Add(BRANCHID_FIELD, typeof(string));
			columns.Add(PREJOBSTATUSID_FIELD, typeof(string));
			columns.Add(ACCEPTOPERATOR_FIELD, typeof(string));
			columns.Add(CREATOR_FIELD, typeof(string));
			columns.Add(CREATETIME_FIELD, typeof(DateTime));
			columns.Add(UPDATEID_FIELD, typeof(string));
			columns.Add(UPDATETIME_FIELD, typeof(DateTime));
			columns.Add(MEMO_FIELD, typeof(string));
			
			// Memo lands at ordinal 44, the last of the 45 columns. Columns appended after it
			// would leave the existing ordinals unchanged.
			Tables.Add(table);
		}
	}
}
