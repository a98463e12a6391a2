/*
 * Defines a DataSet holding one PropertyType table of five string columns: an ID, three
 * description columns and a memo. The parameterless constructor builds the schema through
 * BuildDataTables. The serialization constructor leaves it to the base DataSet to restore the
 * tables from the stream.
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
	public class PropertyTypeData : DataSet
	{
		public const string PROPERTYTYPE_TABLE= "PropertyType"; 

		public const string PROPERTYTYPEID_FIELD = "PropertyTypeID"; 		 
		public const string PROPERTYTYPEDEFCN_FIELD = "PropertyTypeDefCN"; 		 
		public const string PROPERTYTYPEDEFEN_FIELD = "PropertyTypeDefEN"; 		 
		public const string PROPERTYTYPEDEFBIG_FIELD = "PropertyTypeDefBIG"; 		 
		public const string MEMO_FIELD = "Memo"; 		 
		/// <summary>
		/// 序列化构造函数
		/// </summary>		
		public PropertyTypeData(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Only this constructor adds the table; an instance made through the serialization
		/// constructor has whatever tables the serialized data carries.
		/// </summary>
		public PropertyTypeData()
		{
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			DataTable oTable;
			DataColumnCollection oColumns;

			#region PropertyType

			oTable = new DataTable(PROPERTYTYPE_TABLE);
			oColumns = oTable.Columns;		
 
			oColumns.Add(PROPERTYTYPEID_FIELD, typeof(string));			
			oColumns.Add(PROPERTYTYPEDEFCN_FIELD, typeof(string));			
			oColumns.Add(PROPERTYTYPEDEFEN_FIELD, typeof(string));			
			oColumns.Add(PROPERTYTYPEDEFBIG_FIELD, typeof(string));			
			oColumns.Add(MEMO_FIELD, typeof(string));			
			
			Tables.Add(oTable);

			#endregion	
		}	
	}
}
