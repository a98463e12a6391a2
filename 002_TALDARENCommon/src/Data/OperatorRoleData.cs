using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 操作员角色
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OperatorRoleData : DataSet {
        /// <summary>
        /// OperatorRole 表名
        /// </summary>
        public const string OPERATORROLE_TABLE = @"OperatorRole";
        /// <summary>
        /// OperatorRoleID 字段名
        /// </summary>
        public const string OPERATORROLEID_FIELD = @"OperatorRoleID";
        /// <summary>
        /// OperatorID 字段名
        /// </summary>
        public const string OPERATORID_FIELD = @"OperatorID";
        /// <summary>
        /// RoleID 字段名
        /// </summary>
        public const string ROLEID_FIELD = @"RoleID";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OperatorRoleData 类的新实例。
        /// </summary>
        public OperatorRoleData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OperatorRoleData 类的新实例。
        /// </summary>
        public OperatorRoleData() {
            // Only this constructor builds the schema. A deserialized instance gets it from the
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

            // Created under OPERATORROLE_TABLE so Tables[OPERATORROLE_TABLE] resolves to it.
            dataTable = new DataTable(OPERATORROLE_TABLE);
            columns = dataTable.Columns;
            columns.Add(OPERATORROLEID_FIELD, typeof(System.String));
            // No unique constraint covers the OperatorID and RoleID pair, so the same pair can
            // appear on several rows.
            columns.Add(OPERATORID_FIELD, typeof(System.String));
            columns.Add(ROLEID_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding the table twice throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
