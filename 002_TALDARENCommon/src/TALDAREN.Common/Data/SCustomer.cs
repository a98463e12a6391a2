/*
 * Defines a typed container for customer records: a DataSet subclass holding one table, named by
 * SCUSTOMER_TABLE, whose columns are named by the string constants below. The parameterless
 * constructor builds that table through BuildDataTables, while the serialization constructor
 * leaves all table set-up to the base DataSet. Callers read and write columns through the
 * constants, so renaming a column means changing one value. Because they are const, every assembly
 * compiled against them keeps the old text until it is rebuilt.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	/// <summary>
	/// Serializable allows binary serialization, which goes through the SerializationInfo
	/// constructor below. DesignerCategory("Code") makes Visual Studio open the class as plain code
	/// rather than in the component designer, which DataSet, being a component, would otherwise
	/// get.
	/// </summary>
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SCustomerData : DataSet
	{
		/// <summary>
		/// Name of the single table, so Tables[SCUSTOMER_TABLE] finds it after construction; each
		/// _FIELD value below is used verbatim as a column name.
		/// </summary>
		public const string SCUSTOMER_TABLE = "SCustomer";
		/// <summary>
		/// Customer key column, stored as string. No primary key or unique constraint is set on it,
		/// so the table accepts two rows with the same value.
		/// </summary>
		public const string SCUSTOMERID_FIELD = "SCustomerID";
		public const string SCUSTOMERSTAGEID_FIELD = "SCustomerStageID";
		public const string SCUSTOMERSHORT_FIELD = "SCustomerShort";
		public const string TELSALESID_FIELD = "TelSalesID";
		public const string SCUSTOMERNAME_FIELD = "SCustomerName";
		public const string SAREAID_FIELD = "SAreaID";
		public const string SCUSTOMERADDRESS_FIELD = "SCustomerAddress";
		public const string TRAFFIC_FIELD = "Traffic";
		public const string MARKETINGCHANNELSID_FIELD = "MarketingChannelsID";
		public const string SPRODUCT_FIELD = "SProduct";
		public const string SCUSTOMERWEBSITE_FIELD = "SCustomerWebSite";
		public const string SCUSTOMERANALYSIS_FIELD = "SCustomerAnalysis";
		public const string PRINCIPAL_FIELD = "Principal";
		public const string SCUSTOMERPOST_FIELD = "SCustomerPost";
		public const string SCUSTOMERTEL_FIELD = "SCustomerTel";
		public const string SCUSTOMERFAX_FIELD = "SCustomerFax";
		public const string SCUSTOMEREMAIL_FIELD = "SCustomerEmail";
		public const string SCUSTOMERMSN_FIELD = "SCustomerMSN";
		public const string SCUSTOMERDESC_FIELD = "SCustomerDesc";
		public const string PRINCIPALATTENTION_FIELD = "PrincipalAttention";
		public const string SATTRIBUTE1DESC_FIELD = "SAttribute1Desc";
		public const string SATTRIBUTE2DESC_FIELD = "SAttribute2Desc";
		public const string SATTRIBUTE3DESC_FIELD = "SAttribute3Desc";
		public const string SATTRIBUTE4DESC_FIELD = "SAttribute4Desc";
		public const string SATTRIBUTE5DESC_FIELD = "SAttribute5Desc";
		public const string SATTRIBUTE6DESC_FIELD = "SAttribute6Desc";
		public const string SAUDITTYPEID_FIELD = "SAuditTypeID";
		public const string ISSTEP1_FIELD = "IsStep1";
		public const string ISSTEP2_FIELD = "IsStep2";
		public const string ISSTEP3_FIELD = "IsStep3";
		public const string SCUSTOMERLEVELID_FIELD = "SCustomerLevelID";
		public const string BUSINESSID_FIELD = "BusinessID";
		public const string DEMOTIME_FIELD = "DemoTime";
		public const string SDEMOTYPEID_FIELD = "SDemoTypeID";
		public const string ISTRY_FIELD = "IsTry";
		public const string CPUPROCESSORID_FIELD = "CPUProcessorId";
		public const string DEMOKEY_FIELD = "DemoKey";
		public const string OPPORTUNITYCONFIRM_FIELD = "OpportunityConfirm";
		public const string SACTIVITYID_FIELD = "SActivityID";
		public const string ISCONTRACT_FIELD = "IsContract";
		public const string CONTRACTTIME_FIELD = "ContractTime";
		public const string SERVICEUPTOTIME_FIELD = "ServiceUpToTime";
		public const string CONTRACTAMOUNT_FIELD = "ContractAmount";
		public const string PURCHASEEDITION_FIELD = "PurchaseEdition";
		public const string LICENSEBRANCH_FIELD = "LicenseBranch";
		public const string LICENSEUSER_FIELD = "LicenseUser";
		public const string PURCHASEMODULE_FIELD = "PurchaseModule";
		public const string ACTIVETIME_FIELD = "ActiveTime";
		public const string PLANDESC_FIELD = "PlanDesc";
		public const string CREATEID_FIELD = "CreateID";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string SCUSTOMERSTATUSID_FIELD = "SCustomerStatusID";
		public const string MEMO_FIELD = "Memo";
		/// <summary>
		/// Used when a serialized instance is rebuilt. The base DataSet restores the tables from
		/// the serialized content, so BuildDataTables is not called here; calling it as well would
		/// add a second table with the same name, which the table collection rejects.
		/// </summary>
		public SCustomerData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Each new instance starts with the table and all its columns in place and no rows.
		/// </summary>
		public SCustomerData() 
		{
			BuildDataTables();
		}

		/// <summary>
		/// Columns are added in the order shown, and their ordinals follow it: SCustomerID is 0,
		/// SCustomerStageID 1, SCustomerShort 2, TelSalesID 3, SCustomerName 4. Inserting a column
		/// anywhere but the end shifts every later ordinal. No column has AllowDBNull turned off,
		/// so every one can hold DBNull.
		/// </summary>
		private void BuildDataTables() 
		{
			DataTable dtSCustomer = new DataTable(SCUSTOMER_TABLE);
			DataColumnCollection SCustomerColumns = dtSCustomer.Columns;
			SCustomerColumns.Add(SCUSTOMERID_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERSTAGEID_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERSHORT_FIELD, typeof(string));
			SCustomerColumns.Add(TELSALESID_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERNAME_FIELD, typeof(string));
			SCustomerColumns.Add(SAREAID_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERADDRESS_FIELD, typeof(string));
			SCustomerColumns.Add(TRAFFIC_FIELD, typeof(string));
			SCustomerColumns.Add(MARKETINGCHANNELSID_FIELD, typeof(string));
			SCustomerColumns.Add(SPRODUCT_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERWEBSITE_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERANALYSIS_FIELD, typeof(string));
			SCustomerColumns.Add(PRINCIPAL_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERPOST_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERTEL_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERFAX_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMEREMAIL_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERMSN_FIELD, typeof(string));
			SCustomerColumns.Add(SCUSTOMERDESC_FIELD, typeof(string));
			SCustomerColumns.Add(PRINCIPALATTENTION_FIELD, typeof(string));
			SCustomerColumns.Add(SATTRIBUTE1DESC_FIELD, typeof(string));
			SCustomerColumns.Add(SATTRIBUTE2DESC_FIELD, typeof(string));
			SCustomerColumns.Add(SATTRIBUTE3DESC_FIELD, typeof(string));
			SCustomerColumns.Add(SATTRIBUTE4DESC_FIELD, typeof(string));
			SCustomerColumns.Add(SATTRIBUTE5DESC_FIELD, typeof(string));
			SCustomerColumns.Add(SATTRIBUTE6DESC_FIELD, typeof(string));
			SCustomerColumns.Add(SAUDITTYPEID_FIELD, typeof(string));
			// IsStep1 to IsStep3 are bool columns with no default value, so in a row from NewRow
			// they hold DBNull rather than false. A direct (bool) cast of row[ISSTEP1_FIELD]
			// therefore throws until a value is assigned.
			SCustomerColumns.Add(ISSTEP1_FIELD, typeof(bool));
			SCustomerColumns.Add(ISSTEP2_FIELD, typeof(bool));
			SCustomerColumns.Add(ISSTEP3_FIELD, typeof(bool));
			SCustomerColumns.Add(SCUSTOMERLEVELID_FIELD, typeof(string));
			SCustomerColumns.Add(BUSINESSID_FIELD, typeof(string));
			// DateTime column. An assigned value that cannot be converted to DateTime is rejected
			// with an exception, and an unassigned one stays DBNull.
			SCustomerColumns.Add(DEMOTIME_FIELD, typeof(DateTime));
			SCustomerColumns.Add(SDEMOTYPEID_FIELD, typeof(string));
			SCustomerColumns.Add(ISTRY_FIELD, typeof(bool));
			SCustomerColumns.Add(CPUPROCESSORID_FIELD, typeof(string));
			SCustomerColumns.Add(DEMOKEY_FIELD, typeof(string));
			SCustomerColumns.Add(OPPORTUNITYCONFIRM_FIELD, typeof(bool));
			SCustomerColumns.Add(SACTIVITYID_FIELD, typeof(string));
			SCustomerColumns.Add(ISCONTRACT_FIELD, typeof(bool));
			SCustomerColumns.Add(CONTRACTTIME_FIELD, typeof(DateTime));
			SCustomerColumns.Add(SERVICEUPTOTIME_FIELD, typeof(DateTime));
			// ContractAmount is decimal, not double, so amounts keep exact decimal digits.
			SCustomerColumns.Add(CONTRACTAMOUNT_FIELD, typeof(decimal));
			SCustomerColumns.Add(PURCHASEEDITION_FIELD, typeof(string));
			// LicenseBranch and LicenseUser are Int32 columns, so each value must fit the Int32
			// range.
			SCustomerColumns.Add(LICENSEBRANCH_FIELD, typeof(int));
			SCustomerColumns.Add(LICENSEUSER_FIELD, typeof(int));
			SCustomerColumns.Add(PURCHASEMODULE_FIELD, typeof(string));
			SCustomerColumns.Add(ACTIVETIME_FIELD, typeof(DateTime));
			SCustomerColumns.Add(PLANDESC_FIELD, typeof(string));
			SCustomerColumns.Add(CREATEID_FIELD, typeof(string));
			SCustomerColumns.Add(CREATETIME_FIELD, typeof(DateTime));
			SCustomerColumns.Add(SCUSTOMERSTATUSID_FIELD, typeof(string));
			SCustomerColumns.Add(MEMO_FIELD, typeof(string));
			// The table becomes part of the set only at this step. A second Add under the same
			// name would throw a duplicate-name exception.
			Tables.Add(dtSCustomer);
		}
	}
}
