/*
 * Defines a DataSet with a single Rate table of twenty-one columns. These are string IDs for POL,
 * POD, cargo, carrier and status, six int columns for the prepaid and collect amounts per 20, 40
 * and 40HQ constant, an IsProfit bool, week and transit fields, a ValidDate, and creation and memo
 * fields. The parameterless constructor builds the table through BuildDataTables. Deserialized
 * instances take their tables from the serialized data instead.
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
	public class RateData : DataSet
	{
		public const string RATE_TABLE= "Rate"; 

		public const string RATEID_FIELD = "RateID"; 		 
		public const string POL_FIELD = "POL"; 		 
		public const string POD_FIELD = "POD"; 		 
		public const string CARGOID_FIELD = "CargoID"; 		 
		public const string CARRIERID_FIELD = "CarrierID"; 		 
		public const string PREPAID20_FIELD = "Prepaid20"; 		 
		public const string PREPAID40_FIELD = "Prepaid40"; 		 
		public const string PREPAID40HQ_FIELD = "Prepaid40HQ"; 		 
		public const string COLLECT20_FIELD = "Collect20"; 		 
		public const string COLLECT40_FIELD = "Collect40"; 		 
		public const string COLLECT40HQ_FIELD = "Collect40HQ"; 		 
		public const string ADDFEE_FIELD = "AddFee"; 		 
		public const string ISPROFIT_FIELD = "IsProfit"; 		 
		public const string DELIVERYWEEK_FIELD = "DeliveryWeek"; 		 
		public const string CLOSINGWEEK_FIELD = "ClosingWeek"; 		 
		public const string TRANSITTIME_FIELD = "TransitTime"; 		 
		public const string VALIDDATE_FIELD = "ValidDate"; 		 
		public const string RATESTATUSID_FIELD = "RateStatusID"; 		 
		public const string CREATEID_FIELD = "CreateID"; 		 
		public const string CREATETIME_FIELD = "CreateTime"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public RateData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public RateData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region Rate

			oTable = new DataTable(RATE_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(RATEID_FIELD, typeof(string));			
			oColumns.Add(POL_FIELD, typeof(string));			
			oColumns.Add(POD_FIELD, typeof(string));			
			oColumns.Add(CARGOID_FIELD, typeof(string));			
			oColumns.Add(CARRIERID_FIELD, typeof(string));			
			// The six prepaid and collect columns are int, so they hold whole numbers only; a new
			// row leaves them DBNull, not 0, until they are set.
			oColumns.Add(PREPAID20_FIELD, typeof(int));			
			oColumns.Add(PREPAID40_FIELD, typeof(int));			
			oColumns.Add(PREPAID40HQ_FIELD, typeof(int));			
			oColumns.Add(COLLECT20_FIELD, typeof(int));			
			oColumns.Add(COLLECT40_FIELD, typeof(int));			
			oColumns.Add(COLLECT40HQ_FIELD, typeof(int));			
			// AddFee is a string rather than a number, so the schema does no arithmetic or range
			// check on it.
			oColumns.Add(ADDFEE_FIELD, typeof(string));			
			oColumns.Add(ISPROFIT_FIELD, typeof(bool));			
			// DeliveryWeek and ClosingWeek are strings while TransitTime is an int, so only the
			// transit value can be compared numerically without parsing.
			oColumns.Add(DELIVERYWEEK_FIELD, typeof(string));			
			oColumns.Add(CLOSINGWEEK_FIELD, typeof(string));			
			oColumns.Add(TRANSITTIME_FIELD, typeof(int));			
			oColumns.Add(VALIDDATE_FIELD, typeof(DateTime));			
			oColumns.Add(RATESTATUSID_FIELD, typeof(string));			
			oColumns.Add(CREATEID_FIELD, typeof(string));			
			oColumns.Add(CREATETIME_FIELD, typeof(DateTime));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
