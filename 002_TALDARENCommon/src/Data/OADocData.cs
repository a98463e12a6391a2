using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA公文
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OADocData : DataSet {
        /// <summary>
        /// OADoc 表名
        /// </summary>
        public const string OADOC_TABLE = @"OADoc";
        /// <summary>
        /// OADocID 字段名
        /// </summary>
        public const string OADOCID_FIELD = @"OADocID";
        /// <summary>
        /// DocName 字段名
        /// </summary>
        public const string DOCNAME_FIELD = @"DocName";
        /// <summary>
        /// PrincipalID 字段名
        /// </summary>
        public const string PRINCIPALID_FIELD = @"PrincipalID";
        /// <summary>
        /// DocContent1 字段名
        /// </summary>
        public const string DOCCONTENT1_FIELD = @"DocContent1";
        /// <summary>
        /// DocContent2 字段名
        /// </summary>
        public const string DOCCONTENT2_FIELD = @"DocContent2";
        /// <summary>
        /// CreateID 字段名
        /// </summary>
        public const string CREATEID_FIELD = @"CreateID";
        /// <summary>
        /// CreateTime 字段名
        /// </summary>
        public const string CREATETIME_FIELD = @"CreateTime";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OADocData 类的新实例。
        /// </summary>
        public OADocData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OADocData 类的新实例。
        /// </summary>
        public OADocData() {
            // The table is built only here. A deserialized instance gets its schema from the
            // stream.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Tables[OADOC_TABLE] resolves only because the table uses this name.
            dataTable = new DataTable(OADOC_TABLE);
            columns = dataTable.Columns;
            // The order fixes ordinals 0 to 7. OADocID has no key or uniqueness.
            columns.Add(OADOCID_FIELD, typeof(System.String));
            columns.Add(DOCNAME_FIELD, typeof(System.String));
            columns.Add(PRINCIPALID_FIELD, typeof(System.String));
            // DocContent1 and DocContent2 hold raw byte arrays with no length limit. A new row
            // holds DBNull here, not an empty array, so check before casting to byte[].
            columns.Add(DOCCONTENT1_FIELD, typeof(System.Byte[]));
            columns.Add(DOCCONTENT2_FIELD, typeof(System.Byte[]));
            columns.Add(CREATEID_FIELD, typeof(System.String));
            // CreateTime is not filled automatically and stays DBNull until set.
            columns.Add(CREATETIME_FIELD, typeof(System.DateTime));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding the table again throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
