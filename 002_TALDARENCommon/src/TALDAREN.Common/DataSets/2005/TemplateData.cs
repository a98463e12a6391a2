/*
 * Builds an untyped DataSet whose parameterless constructor creates one table of eight columns
 * named by the public constants, mixing string, bool, byte-array and int types; the serialization
 * constructor lets the DataSet base restore the table from the stream instead.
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
	public class TemplateData: DataSet
	{
        public const string TEMPLATE_TABLE = "Template";

        public const string TEMPLATEID_FIELD = "TemplateID";
        public const string TEMPLATETYPEID_FIELD = "TemplateTypeID";
        public const string ISDEFAULT_FIELD = "IsDefault";
        public const string COAGENTID_FIELD = "CoagentID";
        public const string TEMPLATEDESC_FIELD = "TemplateDesc";
        public const string TEMPLATECONTENT_FIELD = "TemplateContent";

        public const string VERSIONNUMBER_FIELD = "VersionNumber";

        public const string MEMO_FIELD = "Memo";

        public TemplateData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        public TemplateData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(TEMPLATE_TABLE);
            DataColumnCollection cols = tbl.Columns;

            cols.Add(TEMPLATEID_FIELD, typeof(string));
            cols.Add(TEMPLATETYPEID_FIELD, typeof(string));
            // IsDefault, TemplateContent and VersionNumber are typed columns whose unset cells
            // hold DBNull, so a cast such as (bool)row[ISDEFAULT_FIELD] or
            // (int)row[VERSIONNUMBER_FIELD] throws InvalidCastException until a value is set.
            cols.Add(ISDEFAULT_FIELD, typeof(bool));
            cols.Add(COAGENTID_FIELD, typeof(string));
            cols.Add(TEMPLATEDESC_FIELD, typeof(string));
            cols.Add(TEMPLATECONTENT_FIELD, typeof(Byte[]));
            cols.Add(VERSIONNUMBER_FIELD, typeof(int));
            cols.Add(MEMO_FIELD, typeof(string));

            // Added once per instance; a repeat would throw DuplicateNameException.
            Tables.Add(tbl);
        }
    }
}
