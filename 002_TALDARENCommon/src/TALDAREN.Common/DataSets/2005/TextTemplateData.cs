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
	public class TextTemplateData: DataSet
	{
        public const string TEXTTEMPLATE_TABLE = "TextTemplate";

        public const string TEXTTEMPLATEID_FIELD = "TextTemplateID";
        public const string TEXTTEMPLATENAME_FIELD = "TextTemplateName";
        public const string KEYWORDDESC_FIELD = "KeywordDesc";
        public const string TEXTTEMPLATEDESC_FIELD = "TextTemplateDesc";
        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Does not call BuildDataTables; the columns come from the serialized data.
        /// </summary>
        public TextTemplateData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        public TextTemplateData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(TEXTTEMPLATE_TABLE);
            // Order fixes ordinals: TextTemplateID is index 0 and Memo index 4.
            DataColumnCollection cols = tbl.Columns;

            cols.Add(TEXTTEMPLATEID_FIELD, typeof(string));
            cols.Add(TEXTTEMPLATENAME_FIELD, typeof(string));
            cols.Add(KEYWORDDESC_FIELD, typeof(string));
            cols.Add(TEXTTEMPLATEDESC_FIELD, typeof(string));
            cols.Add(MEMO_FIELD, typeof(string));

            // Added once; calling BuildDataTables again would throw DuplicateNameException.
            Tables.Add(tbl);
        }
    }
}
