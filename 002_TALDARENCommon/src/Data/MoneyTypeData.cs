using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 币种数据
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class MoneyTypeData : DataSet {
        /// <summary>
        /// MoneyType 表名
        /// </summary>
        public const string MONEYTYPE_TABLE = @"MoneyType";
        /// <summary>
        /// MoneyTypeID 字段名
        /// </summary>
        public const string MONEYTYPEID_FIELD = @"MoneyTypeID";
        /// <summary>
        /// FSID 字段名
        /// </summary>
        public const string FSID_FIELD = @"FSID";
        /// <summary>
        /// Symbol 字段名
        /// </summary>
        public const string SYMBOL_FIELD = @"Symbol";
        /// <summary>
        /// LocaleID 字段名
        /// </summary>
        public const string LOCALEID_FIELD = @"LocaleID";
        /// <summary>
        /// IsSettle 字段名
        /// </summary>
        public const string ISSETTLE_FIELD = @"IsSettle";
        /// <summary>
        /// MoneyTypeCode 字段名
        /// </summary>
        public const string MONEYTYPECODE_FIELD = @"MoneyTypeCode";
        /// <summary>
        /// MoneyTypeDefCN 字段名
        /// </summary>
        public const string MONEYTYPEDEFCN_FIELD = @"MoneyTypeDefCN";
        /// <summary>
        /// MoneyTypeDefEN 字段名
        /// </summary>
        public const string MONEYTYPEDEFEN_FIELD = @"MoneyTypeDefEN";
        /// <summary>
        /// MoneyTypeDefBIG 字段名
        /// </summary>
        public const string MONEYTYPEDEFBIG_FIELD = @"MoneyTypeDefBIG";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 MoneyTypeData 类的新实例。
        /// </summary>
        public MoneyTypeData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 MoneyTypeData 类的新实例。
        /// </summary>
        public MoneyTypeData() {
            // The table is built only for new instances. The serialization constructor relies on
            // the base DataSet to restore schema and rows.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Created under MONEYTYPE_TABLE so lookup through Tables[MONEYTYPE_TABLE] works.
            dataTable = new DataTable(MONEYTYPE_TABLE);
            columns = dataTable.Columns;
            // The Add order fixes ordinals 0 to 9. Neither MoneyTypeID nor MoneyTypeCode carries a
            // key or unique constraint.
            columns.Add(MONEYTYPEID_FIELD, typeof(System.String));
            columns.Add(FSID_FIELD, typeof(System.String));
            columns.Add(SYMBOL_FIELD, typeof(System.String));
            // LocaleID is the only Int32 column. Assigning a value that cannot convert to Int32
            // makes the row assignment throw.
            columns.Add(LOCALEID_FIELD, typeof(System.Int32));
            // On a new row IsSettle holds DBNull, not false, so check for DBNull before casting to
            // bool.
            columns.Add(ISSETTLE_FIELD, typeof(System.Boolean));
            columns.Add(MONEYTYPECODE_FIELD, typeof(System.String));
            columns.Add(MONEYTYPEDEFCN_FIELD, typeof(System.String));
            columns.Add(MONEYTYPEDEFEN_FIELD, typeof(System.String));
            columns.Add(MONEYTYPEDEFBIG_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding a second table with this name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
