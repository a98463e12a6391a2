using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 模块数据
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class ModuleData : DataSet {
        /// <summary>
        /// Module 表名
        /// </summary>
        public const string MODULE_TABLE = @"Module";
        /// <summary>
        /// ModuleID 字段名
        /// </summary>
        public const string MODULEID_FIELD = @"ModuleID";
        /// <summary>
        /// ProductID 字段名
        /// </summary>
        public const string PRODUCTID_FIELD = @"ProductID";
        /// <summary>
        /// ModuleName 字段名
        /// </summary>
        public const string MODULENAME_FIELD = @"ModuleName";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 ModuleData 类的新实例。
        /// </summary>
        public ModuleData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 ModuleData 类的新实例。
        /// </summary>
        public ModuleData() {
            // The schema is built here only. A deserialized instance gets its table from the
            // serialized stream.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Tables[MODULE_TABLE] resolves to this table because it is created under that name.
            dataTable = new DataTable(MODULE_TABLE);
            columns = dataTable.Columns;
            // The order sets ordinals 0 to 3. Every column accepts DBNull, and ModuleID has no key
            // or uniqueness.
            columns.Add(MODULEID_FIELD, typeof(System.String));
            columns.Add(PRODUCTID_FIELD, typeof(System.String));
            columns.Add(MODULENAME_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding the table again would throw DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
