/*
 * Holds one table named by STATJOBBALANCE_TABLE with 21 columns, built in a fixed order by the
 * parameterless constructor; the serialization constructor leaves restoring it to the base
 * DataSet. Amount is the only decimal column, and every other column, the dates included, is a
 * string.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatJobBalanceData : DataSet {
		
		public const string STATJOBBALANCE_TABLE = "StatJobBalance";
		public const string JOBID_FIELD = "JobID";
		public const string BALANCEDIRECTIONID_FIELD = "BalanceDirectionID";
		public const string COAGENTID_FIELD = "CoagentID";
		public const string FEETYPEID_FIELD = "FeeTypeID";
		public const string MONEYTYPEID_FIELD = "MoneyTypeID";
		public const string AMOUNT_FIELD = "Amount";
		public const string BRANCHID_FIELD = "BranchID";
		public const string SO_FIELD = "SO";
		public const string HOUSEBLNO_FIELD = "HouseBLNo";
		public const string MASTERBLNO_FIELD = "MasterBLNo";
		public const string VOLUME_FIELD = "Volume";
		public const string CONTAINERINFO_FIELD = "ContainerInfo";
		public const string ETD_FIELD = "ETD";
		public const string ETA_FIELD = "ETA";
		public const string VESSEL_FIELD = "Vessel";
		public const string SHIPPINGLINE_FIELD = "ShippingLine";
		public const string POL_FIELD = "POL";
		public const string POD_FIELD = "POD";
		public const string DESTINATION_FIELD = "Destination";
		public const string PRINCIPAL_FIELD = "Principal";
		public const string SALESID_FIELD = "SalesID";

		/// <summary>
		/// Has no BuildDataTables call because the base restores the table from info, and a rebuild
		/// would throw on the duplicate name.
		/// </summary>
		public StatJobBalanceData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatJobBalanceData() {
			BuildDataTables();
		}

		/// <summary>
		/// JobID, direction, coagent, fee type and money type come first, then Amount at index 5,
		/// then branch and shipment details; any code reading by position relies on this order.
		/// </summary>
		private void BuildDataTables() {
			//---- Create StatJobBalance datatable
			DataTable tableStatJobBalance = new DataTable(STATJOBBALANCE_TABLE);
			DataColumnCollection statJobBalanceColumns = tableStatJobBalance.Columns;
			
			statJobBalanceColumns.Add(JOBID_FIELD, typeof(string));
			statJobBalanceColumns.Add(BALANCEDIRECTIONID_FIELD, typeof(string));
			statJobBalanceColumns.Add(COAGENTID_FIELD, typeof(string));
			statJobBalanceColumns.Add(FEETYPEID_FIELD, typeof(string));
			statJobBalanceColumns.Add(MONEYTYPEID_FIELD, typeof(string));
			// Values assigned to Amount must convert to decimal or the row setter throws. A new
			// row holds DBNull here until it is set, so code reading the column must handle
			// DBNull.
			statJobBalanceColumns.Add(AMOUNT_FIELD, typeof(decimal));
			statJobBalanceColumns.Add(BRANCHID_FIELD, typeof(string));
			statJobBalanceColumns.Add(SO_FIELD, typeof(string));
			statJobBalanceColumns.Add(HOUSEBLNO_FIELD, typeof(string));
			statJobBalanceColumns.Add(MASTERBLNO_FIELD, typeof(string));
			statJobBalanceColumns.Add(VOLUME_FIELD, typeof(string));
			statJobBalanceColumns.Add(CONTAINERINFO_FIELD, typeof(string));
			// ETD and ETA are strings here, unlike the DateTime columns of the same names in
			// SROData, so the caller must format the values, and they compare as text.
			statJobBalanceColumns.Add(ETD_FIELD, typeof(string));
			statJobBalanceColumns.Add(ETA_FIELD, typeof(string));
			statJobBalanceColumns.Add(VESSEL_FIELD, typeof(string));
			statJobBalanceColumns.Add(SHIPPINGLINE_FIELD, typeof(string));
			statJobBalanceColumns.Add(POL_FIELD, typeof(string));
			statJobBalanceColumns.Add(POD_FIELD, typeof(string));
			statJobBalanceColumns.Add(DESTINATION_FIELD, typeof(string));
			statJobBalanceColumns.Add(PRINCIPAL_FIELD, typeof(string));
			statJobBalanceColumns.Add(SALESID_FIELD, typeof(string));
			
			Tables.Add(tableStatJobBalance);
		}
	}
}
