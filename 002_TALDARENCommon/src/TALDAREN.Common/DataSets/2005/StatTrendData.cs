/*
 * Builds an untyped DataSet whose parameterless constructor creates one table, named by
 * STATTREND_TABLE, holding a single string column; the serialization constructor leaves table
 * creation to the DataSet base, which restores it from the stream.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///		表示数据库表结构信息
	/// </summary>
	[Serializable]
	[DesignerCategory("Code")]
	public class StatTrendData: DataSet
	{
        public const string STATTREND_TABLE = "StatTrend";

        public const string STATNAME_FIELD = "StatName";

        public StatTrendData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        public StatTrendData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(STATTREND_TABLE);
            DataColumnCollection cols = tbl.Columns;

            // The only column; more can be added later through Tables[STATTREND_TABLE].Columns.
            cols.Add(STATNAME_FIELD, typeof(string));

            Tables.Add(tbl);
        }

	}
}
