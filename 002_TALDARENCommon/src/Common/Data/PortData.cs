/*
 * Defines a single-table DataSet named Port whose six columns are created by the default
 * constructor; deserialization leaves both schema and data to the base DataSet.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PortData : DataSet
	{
		public const string PORT_TABLE = "Port";
		public const string PORTID_FIELD = "PortID";
		public const string COUNTRYID_FIELD = "CountryID";
		public const string PORTNAME_FIELD = "PortName";
		public const string ISBASE_FIELD = "IsBase";
		public const string REGIONID_FIELD = "RegionID";
		public const string MEMO_FIELD = "Memo";
		public PortData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public PortData ()
		{
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PORT_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PORTID_FIELD, typeof(string));
			columns.Add(COUNTRYID_FIELD, typeof(string));
			columns.Add(PORTNAME_FIELD, typeof(string));
			// IsBase is the only non-string column here. A new row holds DBNull in it, not false,
			// until a value is set.
			columns.Add(ISBASE_FIELD, typeof(bool));
			columns.Add(REGIONID_FIELD, typeof(string));
			columns.Add(MEMO_FIELD, typeof(string));
			
			Tables.Add(table);
		}
	}
}
