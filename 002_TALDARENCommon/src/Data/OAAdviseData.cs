using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA日程建议项目
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAAdviseData : DataSet {
        /// <summary>
        /// OAAdvise 表名
        /// </summary>
        public const string OAADVISE_TABLE = @"OAAdvise";
        /// <summary>
        /// OAAdviseID 字段名
        /// </summary>
        public const string OAADVISEID_FIELD = @"OAAdviseID";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OAAdviseData 类的新实例。
        /// </summary>
        public OAAdviseData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAAdviseData 类的新实例。
        /// </summary>
        public OAAdviseData() {
            // Only new instances build the table. Deserialized ones get it from the base DataSet.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Tables[OAADVISE_TABLE] finds this table by its name.
            dataTable = new DataTable(OAADVISE_TABLE);
            columns = dataTable.Columns;
            // There are just two string columns, at ordinals 0 and 1. OAAdviseID has no key, so
            // duplicates are accepted.
            columns.Add(OAADVISEID_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding the table twice throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
