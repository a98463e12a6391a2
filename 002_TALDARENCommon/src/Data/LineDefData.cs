using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 行定义数据
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class LineDefData : DataSet {
        /// <summary>
        /// LineDef 表名
        /// </summary>
        public const string LINEDEF_TABLE = @"LineDef";
        /// <summary>
        /// LineDefID 字段名
        /// </summary>
        public const string LINEDEFID_FIELD = @"LineDefID";
        /// <summary>
        /// LineID 字段名
        /// </summary>
        public const string LINEID_FIELD = @"LineID";
        /// <summary>
        /// RegionID1 字段名
        /// </summary>
        public const string REGIONID1_FIELD = @"RegionID1";
        /// <summary>
        /// RegionID2 字段名
        /// </summary>
        public const string REGIONID2_FIELD = @"RegionID2";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 LineDefData 类的新实例。
        /// </summary>
        public LineDefData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 LineDefData 类的新实例。
        /// </summary>
        public LineDefData() {
            // Only this constructor builds the schema. The serialization constructor lets the base
            // DataSet restore tables and rows from the stream instead.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // The table is created under LINEDEF_TABLE, so Tables[LINEDEF_TABLE] finds it only
            // while the two stay equal.
            dataTable = new DataTable(LINEDEF_TABLE);
            columns = dataTable.Columns;
            // The Add order fixes ordinals 0 to 4. All columns are strings that accept DBNull, and
            // no primary key is set, so duplicate LineDefID values are accepted.
            columns.Add(LINEDEFID_FIELD, typeof(System.String));
            columns.Add(LINEID_FIELD, typeof(System.String));
            columns.Add(REGIONID1_FIELD, typeof(System.String));
            columns.Add(REGIONID2_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // A second table with the same name throws DuplicateNameException, so this must run
            // once per instance.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
