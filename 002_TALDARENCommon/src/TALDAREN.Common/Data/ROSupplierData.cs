/*
 * Defines a DataSet holding one ROSupplier table of eleven string columns: its own ID, an ROID,
 * and supplier name, PIC, TEL, FAX, mobile, email, MSN, address and memo fields. The parameterless
 * constructor runs BuildDataTables to create the table and attach it. The serialization
 * constructor instead lets the base DataSet restore the tables from the stream.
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
	public class ROSupplierData : DataSet
	{
		public const string ROSUPPLIER_TABLE= "ROSupplier"; 

		public const string ROSUPPLIERID_FIELD = "ROSupplierID"; 		 
		/// <summary>
		/// This constant has the same value as ROData.ROID_FIELD, which keeps the column names of
		/// the two tables matching without any declared relation.
		/// </summary>
		public const string ROID_FIELD = "ROID"; 		 
		public const string SUPPLIERNAME_FIELD = "SupplierName"; 		 
		public const string SUPPLIERPIC_FIELD = "SupplierPIC"; 		 
		public const string SUPPLIERTEL_FIELD = "SupplierTEL"; 		 
		public const string SUPPLIERFAX_FIELD = "SupplierFAX"; 		 
		public const string SUPPLIERMOBILE_FIELD = "SupplierMobile"; 		 
		public const string SUPPLIEREMAIL_FIELD = "SupplierEmail"; 		 
		public const string SUPPLIERMSN_FIELD = "SupplierMSN"; 		 
		public const string SUPPLIERADDRESS_FIELD = "SupplierAddress"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public ROSupplierData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public ROSupplierData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region ROSupplier

			oTable = new DataTable(ROSUPPLIER_TABLE);
			oColumns = oTable.Columns;		
 
			// All columns are strings that allow DBNull, and no primary key is declared on
			// ROSupplierID, so duplicate IDs are accepted.
			oColumns.Add(ROSUPPLIERID_FIELD, typeof(string));			
			oColumns.Add(ROID_FIELD, typeof(string));			
			oColumns.Add(SUPPLIERNAME_FIELD, typeof(string));			
			oColumns.Add(SUPPLIERPIC_FIELD, typeof(string));			
			oColumns.Add(SUPPLIERTEL_FIELD, typeof(string));			
			oColumns.Add(SUPPLIERFAX_FIELD, typeof(string));			
			oColumns.Add(SUPPLIERMOBILE_FIELD, typeof(string));			
			oColumns.Add(SUPPLIEREMAIL_FIELD, typeof(string));			
			oColumns.Add(SUPPLIERMSN_FIELD, typeof(string));			
			oColumns.Add(SUPPLIERADDRESS_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
