/*
 * Defines a DataSet with one table, OperatorDefaultWindow, made of four string columns named by
 * its public constants. Each row pairs an OperatorID with a SecuObjID. The parameterless
 * constructor builds the schema, while deserialization restores it through the base DataSet
 * constructor.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 操作员默认界面
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OperatorDefaultWindowData : DataSet {
        /// <summary>
        /// OperatorDefaultWindow 表名
        /// </summary>
        public const string OPERATORDEFAULTWINDOW_TABLE = @"OperatorDefaultWindow";
        /// <summary>
        /// OperatorDefaultWindowID 字段名
        /// </summary>
        public const string OPERATORDEFAULTWINDOWID_FIELD = @"OperatorDefaultWindowID";
        /// <summary>
        /// OperatorID 字段名
        /// </summary>
        public const string OPERATORID_FIELD = @"OperatorID";
        /// <summary>
        /// SecuObjID 字段名
        /// </summary>
        public const string SECUOBJID_FIELD = @"SecuObjID";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OperatorDefaultWindowData 类的新实例。
        /// </summary>
        public OperatorDefaultWindowData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OperatorDefaultWindowData 类的新实例。
        /// </summary>
        public OperatorDefaultWindowData() {
            // This call is skipped when deserializing, because the base constructor has already
            // restored the table. A second Add with the same name would throw
            // DuplicateNameException.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            dataTable = new DataTable(OPERATORDEFAULTWINDOW_TABLE);
            columns = dataTable.Columns;
            // Column ordinals follow add order: OperatorDefaultWindowID is 0, OperatorID 1,
            // SecuObjID 2 and Memo 3. New columns allow DBNull by default, so a row may leave any
            // of these fields empty.
            columns.Add(OPERATORDEFAULTWINDOWID_FIELD, typeof(System.String));
            columns.Add(OPERATORID_FIELD, typeof(System.String));
            columns.Add(SECUOBJID_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
