/*
 * Defines a DataSet holding a single Product table of three string columns, built by the
 * parameterless constructor through BuildDataTables. Callers use the public constants to look up
 * the table, rows and values by name.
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
	public class ProductData : DataSet
	{
		public const string PRODUCT_TABLE= "Product"; 

		public const string PRODUCTID_FIELD = "ProductID"; 		 
		public const string PRODUCTNAME_FIELD = "ProductName"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public ProductData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public ProductData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region Product

			oTable = new DataTable(PRODUCT_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(PRODUCTID_FIELD, typeof(string));			
			oColumns.Add(PRODUCTNAME_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			// Until this Add runs the table belongs to no DataSet, so Tables[PRODUCT_TABLE]
			// resolves only after it.
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
