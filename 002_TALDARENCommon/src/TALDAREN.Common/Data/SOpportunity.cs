/*
 * Defines a typed DataSet for opportunity records with one table, named by SOPPORTUNITY_TABLE, and
 * columns named by the constants below. The parameterless constructor builds the table through
 * BuildDataTables, and the serialization constructor lets the base DataSet restore it instead.
 * Values are kept as strings, ints, decimals and DateTimes, so callers must assign values
 * convertible to each column's type.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SOpportunityData : DataSet
	{
		public const string SOPPORTUNITY_TABLE = "SOpportunity";
		public const string SOPPORTUNITYID_FIELD = "SOpportunityID";
		public const string SCUSTOMERID_FIELD = "SCustomerID";
		public const string OPPORTUNITYDESC_FIELD = "OpportunityDesc";
		public const string CONTACTINTERVAL_FIELD = "ContactInterval";
		public const string NEXTCALLTIME_FIELD = "NextCallTime";
		public const string POL_FIELD = "POL";
		public const string POD_FIELD = "POD";
		/// <summary>
		/// Container data is spread over three fixed string columns and three fixed int columns
		/// rather than child rows. A fourth slot would need new constants and new Add calls.
		/// </summary>
		public const string CONTAINERSIZEID1_FIELD = "ContainerSizeID1";
		public const string CONTAINERSIZEID2_FIELD = "ContainerSizeID2";
		public const string CONTAINERSIZEID3_FIELD = "ContainerSizeID3";
		public const string CONTAINERNUMBER1_FIELD = "ContainerNumber1";
		public const string CONTAINERNUMBER2_FIELD = "ContainerNumber2";
		public const string CONTAINERNUMBER3_FIELD = "ContainerNumber3";
		/// <summary>
		/// ContainerVolume is stored as text, while ContainerT and EstProfit are decimal columns.
		/// </summary>
		public const string CONTAINERVOLUME_FIELD = "ContainerVolume";
		public const string CONTAINERT_FIELD = "ContainerT";
		/// <summary>
		/// EstTransitTime is a DateTime column, not a number, so it holds a point in time.
		/// </summary>
		public const string ESTTRANSITTIME_FIELD = "EstTransitTime";
		public const string ESTPROFIT_FIELD = "EstProfit";
		public const string REASONANALYSIS_FIELD = "ReasonAnalysis";
		public const string SALEID_FIELD = "SaleID";
		public const string BRANCHID_FIELD = "BranchID";
		public const string CREATEID_FIELD = "CreateID";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string SOPPORTUNITYRESULTID_FIELD = "SOpportunityResultID";
		public const string MEMO_FIELD = "Memo";
		/// <summary>
		/// The base DataSet restores the table from serialized content; BuildDataTables is skipped
		/// to avoid adding it twice.
		/// </summary>
		public SOpportunityData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public SOpportunityData() 
		{
			BuildDataTables();
		}

		/// <summary>
		/// Column ordinals follow the Add order: SOpportunityID 0, SCustomerID 1, OpportunityDesc
		/// 2, ContactInterval 3, NextCallTime 4. Reordering these calls shifts every later ordinal.
		/// </summary>
		private void BuildDataTables() 
		{
			DataTable dtSOpportunity = new DataTable(SOPPORTUNITY_TABLE);
			DataColumnCollection SOpportunityColumns = dtSOpportunity.Columns;
			SOpportunityColumns.Add(SOPPORTUNITYID_FIELD, typeof(string));
			SOpportunityColumns.Add(SCUSTOMERID_FIELD, typeof(string));
			SOpportunityColumns.Add(OPPORTUNITYDESC_FIELD, typeof(string));
			// ContactInterval and NextCallTime are stored independently; nothing here derives one
			// from the other.
			SOpportunityColumns.Add(CONTACTINTERVAL_FIELD, typeof(int));
			SOpportunityColumns.Add(NEXTCALLTIME_FIELD, typeof(DateTime));
			SOpportunityColumns.Add(POL_FIELD, typeof(string));
			SOpportunityColumns.Add(POD_FIELD, typeof(string));
			SOpportunityColumns.Add(CONTAINERSIZEID1_FIELD, typeof(string));
			SOpportunityColumns.Add(CONTAINERSIZEID2_FIELD, typeof(string));
			SOpportunityColumns.Add(CONTAINERSIZEID3_FIELD, typeof(string));
			SOpportunityColumns.Add(CONTAINERNUMBER1_FIELD, typeof(int));
			SOpportunityColumns.Add(CONTAINERNUMBER2_FIELD, typeof(int));
			SOpportunityColumns.Add(CONTAINERNUMBER3_FIELD, typeof(int));
			SOpportunityColumns.Add(CONTAINERVOLUME_FIELD, typeof(string));
			SOpportunityColumns.Add(CONTAINERT_FIELD, typeof(decimal));
			SOpportunityColumns.Add(ESTTRANSITTIME_FIELD, typeof(DateTime));
			SOpportunityColumns.Add(ESTPROFIT_FIELD, typeof(decimal));
			SOpportunityColumns.Add(REASONANALYSIS_FIELD, typeof(string));
			SOpportunityColumns.Add(SALEID_FIELD, typeof(string));
			SOpportunityColumns.Add(BRANCHID_FIELD, typeof(string));
			SOpportunityColumns.Add(CREATEID_FIELD, typeof(string));
			SOpportunityColumns.Add(CREATETIME_FIELD, typeof(DateTime));
			SOpportunityColumns.Add(SOPPORTUNITYRESULTID_FIELD, typeof(string));
			SOpportunityColumns.Add(MEMO_FIELD, typeof(string));
			// The set holds this one table only, with no relation to the customer set despite the
			// shared SCustomerID name.
			Tables.Add(dtSOpportunity);
		}
	}
}
