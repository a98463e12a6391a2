using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA员工工作
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAStaffTaskData : DataSet {
        /// <summary>
        /// OAStaffTask 表名
        /// </summary>
        public const string OASTAFFTASK_TABLE = @"OAStaffTask";
        /// <summary>
        /// OAStaffTaskID 字段名
        /// </summary>
        public const string OASTAFFTASKID_FIELD = @"OAStaffTaskID";
        /// <summary>
        /// StaffID 字段名
        /// </summary>
        public const string STAFFID_FIELD = @"StaffID";
        /// <summary>
        /// TaskDesc 字段名
        /// </summary>
        public const string TASKDESC_FIELD = @"TaskDesc";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OAStaffTaskData 类的新实例。
        /// </summary>
        public OAStaffTaskData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAStaffTaskData 类的新实例。
        /// </summary>
        public OAStaffTaskData() {
            // The schema is built here only. A deserialized instance takes its table from the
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

            // Tables[OASTAFFTASK_TABLE] resolves to this table by name.
            dataTable = new DataTable(OASTAFFTASK_TABLE);
            columns = dataTable.Columns;
            // Ordinals run 0 to 3 in this order. There is no key, so one StaffID may appear on
            // many rows.
            columns.Add(OASTAFFTASKID_FIELD, typeof(System.String));
            columns.Add(STAFFID_FIELD, typeof(System.String));
            columns.Add(TASKDESC_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding the table again throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
