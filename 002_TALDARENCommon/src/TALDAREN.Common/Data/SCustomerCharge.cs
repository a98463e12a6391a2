/*
 * Defines a typed DataSet for charge records that holds one table, named by SCUSTOMERCHARGE_TABLE,
 * with columns named by the constants below. The parameterless constructor builds it through
 * BuildDataTables. The serialization constructor relies on the base DataSet to restore the table
 * instead.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SCustomerChargeData : DataSet
	{
		public const string SCUSTOMERCHARGE_TABLE = "SCustomerCharge";
		public const string SCUSTOMERCHARGEID_FIELD = "SCustomerChargeID";
		/// <summary>
		/// SCustomerID is a plain string column here, as in SCustomerData. No DataRelation links
		/// the two sets, so rows are matched only by equal values.
		/// </summary>
		public const string SCUSTOMERID_FIELD = "SCustomerID";
		public const string SN_FIELD = "SN";
		public const string CHARGETIMECONTRACT_FIELD = "ChargeTimeContract";
		public const string PAYCONDITION_FIELD = "PayCondition";
		public const string AMOUNT_FIELD = "Amount";
		public const string ISACTIVE_FIELD = "IsActive";
		public const string CHARGETIMEPLAN_FIELD = "ChargeTimePlan";
		public const string ACTIVETIME_FIELD = "ActiveTime";
		public const string ISINVOICE_FIELD = "IsInvoice";
		public const string INVOICENO_FIELD = "InvoiceNo";
		public const string CHARGEANALYSIS_FIELD = "ChargeAnalysis";
		public const string ISCHARGE_FIELD = "IsCharge";
		public const string CHARGETIMEACTUAL_FIELD = "ChargeTimeActual";
		public const string MEMO_FIELD = "Memo";
		public SCustomerChargeData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public SCustomerChargeData() 
		{
			BuildDataTables();
		}

		/// <summary>
		/// Column ordinals follow the Add order: SCustomerChargeID 0, SCustomerID 1, SN 2, Amount
		/// 5. Amount is decimal, and the four time columns are DateTime.
		/// </summary>
		private void BuildDataTables() 
		{
			DataTable dtSCustomerCharge = new DataTable(SCUSTOMERCHARGE_TABLE);
			DataColumnCollection SCustomerChargeColumns = dtSCustomerCharge.Columns;
			SCustomerChargeColumns.Add(SCUSTOMERCHARGEID_FIELD, typeof(string));
			SCustomerChargeColumns.Add(SCUSTOMERID_FIELD, typeof(string));
			SCustomerChargeColumns.Add(SN_FIELD, typeof(int));
			SCustomerChargeColumns.Add(CHARGETIMECONTRACT_FIELD, typeof(DateTime));
			SCustomerChargeColumns.Add(PAYCONDITION_FIELD, typeof(string));
			SCustomerChargeColumns.Add(AMOUNT_FIELD, typeof(decimal));
			// IsActive, IsInvoice and IsCharge have no default, so a new row holds DBNull in each
			// until it is set.
			SCustomerChargeColumns.Add(ISACTIVE_FIELD, typeof(bool));
			SCustomerChargeColumns.Add(CHARGETIMEPLAN_FIELD, typeof(DateTime));
			SCustomerChargeColumns.Add(ACTIVETIME_FIELD, typeof(DateTime));
			SCustomerChargeColumns.Add(ISINVOICE_FIELD, typeof(bool));
			SCustomerChargeColumns.Add(INVOICENO_FIELD, typeof(string));
			SCustomerChargeColumns.Add(CHARGEANALYSIS_FIELD, typeof(string));
			SCustomerChargeColumns.Add(ISCHARGE_FIELD, typeof(bool));
			SCustomerChargeColumns.Add(CHARGETIMEACTUAL_FIELD, typeof(DateTime));
			SCustomerChargeColumns.Add(MEMO_FIELD, typeof(string));
			// Adding the table a second time under this name would throw.
			Tables.Add(dtSCustomerCharge);
		}
    
	}
}
