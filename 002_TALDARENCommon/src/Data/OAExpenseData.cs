using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA报销项目
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAExpenseData : DataSet {
        /// <summary>
        /// OAExpense 表名
        /// </summary>
        public const string OAEXPENSE_TABLE = @"OAExpense";
        /// <summary>
        /// OAExpenseID 字段名
        /// </summary>
        public const string OAEXPENSEID_FIELD = @"OAExpenseID";
        /// <summary>
        /// ExpenseID 字段名
        /// </summary>
        public const string EXPENSEID_FIELD = @"ExpenseID";
        /// <summary>
        /// ExpenseTime 字段名
        /// </summary>
        public const string EXPENSETIME_FIELD = @"ExpenseTime";
        /// <summary>
        /// OAExpenseTypeID 字段名
        /// </summary>
        public const string OAEXPENSETYPEID_FIELD = @"OAExpenseTypeID";
        /// <summary>
        /// Amount 字段名
        /// </summary>
        public const string AMOUNT_FIELD = @"Amount";
        /// <summary>
        /// ExpenseDesc 字段名
        /// </summary>
        public const string EXPENSEDESC_FIELD = @"ExpenseDesc";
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
        /// 初始化 OAExpenseData 类的新实例。
        /// </summary>
        public OAExpenseData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAExpenseData 类的新实例。
        /// </summary>
        public OAExpenseData() {
            // Only new instances build the schema. The serialization constructor restores it via
            // the base DataSet.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Created under OAEXPENSE_TABLE so Tables[OAEXPENSE_TABLE] finds it.
            dataTable = new DataTable(OAEXPENSE_TABLE);
            columns = dataTable.Columns;
            // Ordinals run 0 to 8 in this order, with no key on OAExpenseID.
            columns.Add(OAEXPENSEID_FIELD, typeof(System.String));
            columns.Add(EXPENSEID_FIELD, typeof(System.String));
            // ExpenseTime and CreateTime are separate DateTime columns. Neither is set by default,
            // and no order between them is enforced.
            columns.Add(EXPENSETIME_FIELD, typeof(System.DateTime));
            columns.Add(OAEXPENSETYPEID_FIELD, typeof(System.String));
            // Decimal keeps amounts exact, so 0.10 plus 0.20 sums to exactly 0.30. No sign or
            // scale rule is set, so negative amounts are accepted.
            columns.Add(AMOUNT_FIELD, typeof(System.Decimal));
            columns.Add(EXPENSEDESC_FIELD, typeof(System.String));
            columns.Add(CREATEID_FIELD, typeof(System.String));
            columns.Add(CREATETIME_FIELD, typeof(System.DateTime));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // A duplicate table name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
