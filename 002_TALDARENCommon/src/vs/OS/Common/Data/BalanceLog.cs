/*
 * Defines a DataSet with one BalanceLog table. Its columns hold an old and a new money type and an
 * old and a new amount, alongside job, direction, fee type and account ids. BuildDataTables runs
 * only from the parameterless constructor and adds fourteen columns in declaration order. The
 * serialization constructor instead relies on the base to restore schema and rows.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class BalanceLogData: DataSet
	{
		#region BalanceLog
		public const string BALANCELOG_TABLE="BalanceLog";
		public const string BALANCELOGID_FIELD="BalanceLogID";		
		public const string BALANCEID_FIELD="BalanceID";		
		public const string JOBID_FIELD="JobID";		
		public const string BALANCEDIRECTIONID_FIELD="BalanceDirectionID";		
		public const string COAGENTID_FIELD="CoagentID";		
		public const string FEETYPEID_FIELD="FeeTypeID";		
		public const string MONEYTYPEIDOLD_FIELD="MoneyTypeIDOld";		
		public const string MONEYTYPEIDNEW_FIELD="MoneyTypeIDNew";		
		public const string AMOUNTOLD_FIELD="AmountOld";		
		public const string AMOUNTNEW_FIELD="AmountNew";		
		public const string ACCOUNTID_FIELD="AccountID";		
		public const string CREATEID_FIELD="CreateID";		
		public const string CREATETIME_FIELD="CreateTime";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public BalanceLogData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Does not rebuild the schema, because the restored BalanceLog table is already present
		/// and a second add under that name would throw.
		/// </summary>
		public BalanceLogData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// BalanceLog
			DataTable balanceLogTable = new DataTable(BALANCELOG_TABLE);
			DataColumnCollection balanceLogTableColumns =balanceLogTable.Columns;			
			balanceLogTableColumns.Add(BALANCELOGID_FIELD,typeof(string));			
			balanceLogTableColumns.Add(BALANCEID_FIELD,typeof(string));			
			balanceLogTableColumns.Add(JOBID_FIELD,typeof(string));			
			balanceLogTableColumns.Add(BALANCEDIRECTIONID_FIELD,typeof(string));			
			balanceLogTableColumns.Add(COAGENTID_FIELD,typeof(string));			
			balanceLogTableColumns.Add(FEETYPEID_FIELD,typeof(string));			
			// The Old and New columns are independent, since the table defines nothing that
			// relates them. Keeping each pair consistent is up to the code that fills the row.
			balanceLogTableColumns.Add(MONEYTYPEIDOLD_FIELD,typeof(string));			
			balanceLogTableColumns.Add(MONEYTYPEIDNEW_FIELD,typeof(string));			
			// Both amounts are decimal and default to DBNull, so casting an unset AmountOld to
			// decimal throws InvalidCastException. AmountOld is ordinal 8 and AmountNew is ordinal
			// 9.
			balanceLogTableColumns.Add(AMOUNTOLD_FIELD,typeof(decimal));			
			balanceLogTableColumns.Add(AMOUNTNEW_FIELD,typeof(decimal));			
			balanceLogTableColumns.Add(ACCOUNTID_FIELD,typeof(string));			
			balanceLogTableColumns.Add(CREATEID_FIELD,typeof(string));			
			balanceLogTableColumns.Add(CREATETIME_FIELD,typeof(DateTime));			
			balanceLogTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(balanceLogTable);
			 
		} 
		
		#endregion 
	}
}
