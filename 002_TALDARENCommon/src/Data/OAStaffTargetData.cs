using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA员工目标
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAStaffTargetData : DataSet {
        /// <summary>
        /// OAStaffTarget 表名
        /// </summary>
        public const string OASTAFFTARGET_TABLE = @"OAStaffTarget";
        /// <summary>
        /// OAStaffTargetID 字段名
        /// </summary>
        public const string OASTAFFTARGETID_FIELD = @"OAStaffTargetID";
        /// <summary>
        /// StaffID 字段名
        /// </summary>
        public const string STAFFID_FIELD = @"StaffID";
        /// <summary>
        /// OATargetTypeID 字段名
        /// </summary>
        public const string OATARGETTYPEID_FIELD = @"OATargetTypeID";
        /// <summary>
        /// TargetValue 字段名
        /// </summary>
        public const string TARGETVALUE_FIELD = @"TargetValue";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OAStaffTargetData 类的新实例。
        /// </summary>
        public OAStaffTargetData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAStaffTargetData 类的新实例。
        /// </summary>
        public OAStaffTargetData() {
            // Only this constructor builds the table. The serialization constructor takes it from
            // the stream.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Lookup through Tables[OASTAFFTARGET_TABLE] relies on this name.
            dataTable = new DataTable(OASTAFFTARGET_TABLE);
            columns = dataTable.Columns;
            // Ordinals run 0 to 4. No unique constraint covers StaffID with OATargetTypeID, so
            // repeated pairs are accepted.
            columns.Add(OASTAFFTARGETID_FIELD, typeof(System.String));
            columns.Add(STAFFID_FIELD, typeof(System.String));
            columns.Add(OATARGETTYPEID_FIELD, typeof(System.String));
            // TargetValue is Decimal, so values such as 99.95 stay exact. It starts as DBNull.
            columns.Add(TARGETVALUE_FIELD, typeof(System.Decimal));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // A repeated table name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
