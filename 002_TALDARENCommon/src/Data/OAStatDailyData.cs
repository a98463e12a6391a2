using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA每日统计
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAStatDailyData : DataSet {
        /// <summary>
        /// OAStatDaily 表名
        /// </summary>
        public const string OASTATDAILY_TABLE = @"OAStatDaily";
        /// <summary>
        /// OAStatDailyID 字段名
        /// </summary>
        public const string OASTATDAILYID_FIELD = @"OAStatDailyID";
        /// <summary>
        /// StaffID 字段名
        /// </summary>
        public const string STAFFID_FIELD = @"StaffID";
        /// <summary>
        /// BeginTime 字段名
        /// </summary>
        public const string BEGINTIME_FIELD = @"BeginTime";
        /// <summary>
        /// EndTime 字段名
        /// </summary>
        public const string ENDTIME_FIELD = @"EndTime";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OAStatDailyData 类的新实例。
        /// </summary>
        public OAStatDailyData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAStatDailyData 类的新实例。
        /// </summary>
        public OAStatDailyData() {
            // Only new instances build the schema. The serialization constructor restores it
            // through the base DataSet.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Created under OASTATDAILY_TABLE so Tables[OASTATDAILY_TABLE] finds it.
            dataTable = new DataTable(OASTATDAILY_TABLE);
            columns = dataTable.Columns;
            // Ordinals run 0 to 4. OAStatDailyID has no key.
            columns.Add(OASTATDAILYID_FIELD, typeof(System.String));
            columns.Add(STAFFID_FIELD, typeof(System.String));
            // Nothing enforces BeginTime at or before EndTime. Both start as DBNull.
            columns.Add(BEGINTIME_FIELD, typeof(System.DateTime));
            columns.Add(ENDTIME_FIELD, typeof(System.DateTime));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // A second add with this name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
