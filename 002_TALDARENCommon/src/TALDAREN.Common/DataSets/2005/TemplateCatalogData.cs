/*
 * Builds an untyped DataSet whose parameterless constructor creates one table of five string
 * columns named by the public constants, and whose serialization constructor lets the DataSet base
 * restore the table from the stream.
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
	public class TemplateCatalogData: DataSet
	{
        public const string TEMPLATECATALOG_TABLE = "TemplateCatalog";

        public const string TEMPLATECATALOGID_FIELD = "TemplateCatalogID";

        public const string TEMPLATECATALOGDEFCN_FIELD = "TemplateCatalogDefCN";
        public const string TEMPLATECATALOGDEFEN_FIELD = "TemplateCatalogDefEN";
        public const string TEMPLATECATALOGDEFBIG_FIELD = "TemplateCatalogDefBig";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Does not call BuildDataTables; the columns come from the serialized data.
        /// </summary>
        public TemplateCatalogData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        public TemplateCatalogData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(TEMPLATECATALOG_TABLE);
            // Order fixes ordinals: TemplateCatalogID is index 0 and Memo index 4.
            DataColumnCollection cols = tbl.Columns;

            cols.Add(TEMPLATECATALOGID_FIELD, typeof(string));
            cols.Add(TEMPLATECATALOGDEFCN_FIELD, typeof(string));
            cols.Add(TEMPLATECATALOGDEFEN_FIELD, typeof(string));
            cols.Add(TEMPLATECATALOGDEFBIG_FIELD, typeof(string));
            cols.Add(MEMO_FIELD, typeof(string));

            // Added once; calling BuildDataTables again would throw DuplicateNameException.
            Tables.Add(tbl);
        }
    }
}
