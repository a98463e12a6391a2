/*
 * Defines a DataSet holding one ROTrader table of eleven string columns: its own ID, an ROID, and
 * trader name, TEL, FAX, PIC, mobile, email, MSN, address and memo fields. BuildDataTables runs
 * only from the parameterless constructor; it builds the table and then adds it to Tables.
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
	public class ROTraderData : DataSet
	{
		public const string ROTRADER_TABLE= "ROTrader"; 

		public const string ROTRADERID_FIELD = "ROTraderID"; 		 
		/// <summary>
		/// ROID carries the same column name as in ROData, ROLogData and ROSupplierData; no
		/// constraint ties the values together.
		/// </summary>
		public const string ROID_FIELD = "ROID"; 		 
		public const string TRADERNAME_FIELD = "TraderName"; 		 
		public const string TRADERTEL_FIELD = "TraderTEL"; 		 
		public const string TRADERFAX_FIELD = "TraderFAX"; 		 
		public const string TRADERPIC_FIELD = "TraderPIC"; 		 
		public const string TRADERMOBILE_FIELD = "TraderMobile"; 		 
		public const string TRADEREMAIL_FIELD = "TraderEmail"; 		 
		public const string TRADERMSN_FIELD = "TraderMSN"; 		 
		public const string TRADERADDRESS_FIELD = "TraderAddress"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public ROTraderData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public ROTraderData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region ROTrader

			oTable = new DataTable(ROTRADER_TABLE);
			oColumns = oTable.Columns;		
 
			// The column order here puts TEL and FAX before PIC, unlike ROSupplierData, so code
			// that reads by ordinal cannot share indexes between the two tables.
			oColumns.Add(ROTRADERID_FIELD, typeof(string));			
			oColumns.Add(ROID_FIELD, typeof(string));			
			oColumns.Add(TRADERNAME_FIELD, typeof(string));			
			oColumns.Add(TRADERTEL_FIELD, typeof(string));			
			oColumns.Add(TRADERFAX_FIELD, typeof(string));			
			oColumns.Add(TRADERPIC_FIELD, typeof(string));			
			oColumns.Add(TRADERMOBILE_FIELD, typeof(string));			
			oColumns.Add(TRADEREMAIL_FIELD, typeof(string));			
			oColumns.Add(TRADERMSN_FIELD, typeof(string));			
			oColumns.Add(TRADERADDRESS_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
