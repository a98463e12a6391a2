/*
 * Builds an untyped DataSet whose parameterless constructor creates one table of five string
 * columns named by the public constants; the serialization constructor lets the DataSet base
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
	public class TemplateTypeData: DataSet
	{
        public const string TEMPLATETYPE_TABLE = "TemplateType";

        public const string TEMPLATETYPEID_FIELD = "TemplateTypeID";
        /// <summary>
        /// A plain string column; this DataSet defines no relation or constraint tying it to any
        /// other table.
        /// </summary>
        public const string TEMPLATECATALOGID_FIELD = "TemplateCatalogID";
        public const string TEMPLATETYPENAME_FIELD = "TemplateTypeName";
        public const string TEMPLATETYPEFILE_FIELD = "TemplateTypeFile";
        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Does not call BuildDataTables; the columns come from the serialized data.
        /// </summary>
        public TemplateTypeData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        public TemplateTypeData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(TEMPLATETYPE_TABLE);
            DataColumnCollection cols = tbl.Columns;

            cols.Add(TEMPLATETYPEID_FIELD, typeof(string));
            cols.Add(TEMPLATECATALOGID_FIELD, typeof(string));
            cols.Add(TEMPLATETYPENAME_FIELD, typeof(string));
            cols.Add(TEMPLATETYPEFILE_FIELD, typeof(string));
            cols.Add(MEMO_FIELD, typeof(string));

            // Added once; a repeat would throw DuplicateNameException.
            Tables.Add(tbl);
        }
    }
}
