/*
 * Defines a single-table DataSet named PreJobBalance with eleven typed columns, created only by
 * the default constructor; the serialization constructor defers to the base DataSet to restore its
 * tables.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PreJobBalanceData : DataSet
	{
		public const string PREJOBBALANCE_TABLE = "PreJobBalance";
		public const string PREJOBBALANCEID_FIELD = "PreJobBalanceID";
		public const string PREJOBID_FIELD = "PreJobID";
		public const string BALANCEDIRECTIONID_FIELD = "BalanceDirectionID";
		public const string COAGENTNAME_FIELD = "CoagentName";
		public const string FEETYPEID_FIELD = "FeeTypeID";
		public const string MONEYTYPEID_FIELD = "MoneyTypeID";
		public const string AMOUNT_FIELD = "Amount";
		public const string BRANCHID_FIELD = "BranchID";
		public const string CREATEID_FIELD = "CreateID";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string MEMO_FIELD = "Memo";
		public PreJobBalanceData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public PreJobBalanceData ()
		{
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PREJOBBALANCE_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PREJOBBALANCEID_FIELD, typeof(string));
			// PreJobID has the same column name and string type as the first column of PreJobData.
			// No DataRelation links the two sets, so any matching of rows is done by callers.
			columns.Add(PREJOBID_FIELD, typeof(string));
			columns.Add(BALANCEDIRECTIONID_FIELD, typeof(string));
			columns.Add(COAGENTNAME_FIELD, typeof(string));
			columns.Add(FEETYPEID_FIELD, typeof(string));
			columns.Add(MONEYTYPEID_FIELD, typeof(string));
			// Amount is decimal, so it keeps exact decimal digits. An unset Amount reads as
			// DBNull, not 0.
			columns.Add(AMOUNT_FIELD, typeof(decimal));
			columns.Add(BRANCHID_FIELD, typeof(string));
			columns.Add(CREATEID_FIELD, typeof(string));
			columns.Add(CREATETIME_FIELD, typeof(DateTime));
			columns.Add(MEMO_FIELD, typeof(string));
			
			Tables.Add(table);
		}
	}
}
