/*
 * Defines a DataSet with one table, OAStatDailyTarget, whose schema is built in code. Each column
 * name comes from a public constant so callers can read and write rows by name. The column types
 * fix which values the rows accept: string IDs, and decimals for the target and actual values. A
 * new instance gets its table from the parameterless constructor, while a deserialized one gets it
 * from the serialized data.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA统计目标数据
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAStatDailyTargetData : DataSet {
        /// <summary>
        /// OAStatDailyTarget 表名
        /// </summary>
        public const string OASTATDAILYTARGET_TABLE = @"OAStatDailyTarget";
        /// <summary>
        /// OAStatDailyTargetID 字段名
        /// </summary>
        public const string OASTATDAILYTARGETID_FIELD = @"OAStatDailyTargetID";
        /// <summary>
        /// OAStatDailyID 字段名
        /// </summary>
        public const string OASTATDAILYID_FIELD = @"OAStatDailyID";
        /// <summary>
        /// OATargetTypeID 字段名
        /// </summary>
        public const string OATARGETTYPEID_FIELD = @"OATargetTypeID";
        /// <summary>
        /// TargetValue 字段名
        /// </summary>
        public const string TARGETVALUE_FIELD = @"TargetValue";
        /// <summary>
        /// ActualValue 字段名
        /// </summary>
        public const string ACTUALVALUE_FIELD = @"ActualValue";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OAStatDailyTargetData 类的新实例。
        /// </summary>
        public OAStatDailyTargetData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAStatDailyTargetData 类的新实例。
        /// </summary>
        public OAStatDailyTargetData() {
            // Only this constructor builds the table. The serialization constructor relies on the
            // base DataSet to restore it, and adding it a second time would fail on the duplicate
            // table name.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            dataTable = new DataTable(OASTATDAILYTARGET_TABLE);
            columns = dataTable.Columns;
            // Add order fixes the column ordinals: this ID is index 0, TargetValue is index 3 and
            // ActualValue is index 4. No primary key is set, so duplicate IDs are not rejected.
            columns.Add(OASTATDAILYTARGETID_FIELD, typeof(System.String));
            columns.Add(OASTATDAILYID_FIELD, typeof(System.String));
            columns.Add(OATARGETTYPEID_FIELD, typeof(System.String));
            columns.Add(TARGETVALUE_FIELD, typeof(System.Decimal));
            columns.Add(ACTUALVALUE_FIELD, typeof(System.Decimal));
            columns.Add(MEMO_FIELD, typeof(System.String));
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
