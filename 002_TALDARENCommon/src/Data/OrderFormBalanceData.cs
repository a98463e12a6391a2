using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 订单结算明细
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OrderFormBalanceData : DataSet {
        /// <summary>
        /// OrderFormBalance 表名
        /// </summary>
        public const string ORDERFORMBALANCE_TABLE = @"OrderFormBalance";
        /// <summary>
        /// OrderFormBalanceID 字段名
        /// </summary>
        public const string ORDERFORMBALANCEID_FIELD = @"OrderFormBalanceID";
        /// <summary>
        /// OrderFormID 字段名
        /// </summary>
        public const string ORDERFORMID_FIELD = @"OrderFormID";
        /// <summary>
        /// Seq 字段名
        /// </summary>
        public const string SEQ_FIELD = @"Seq";
        /// <summary>
        /// BalanceDirectionID 字段名
        /// </summary>
        public const string BALANCEDIRECTIONID_FIELD = @"BalanceDirectionID";
        /// <summary>
        /// CoagentID 字段名
        /// </summary>
        public const string COAGENTID_FIELD = @"CoagentID";
        /// <summary>
        /// FeeTypeID 字段名
        /// </summary>
        public const string FEETYPEID_FIELD = @"FeeTypeID";
        /// <summary>
        /// MoneyTypeID 字段名
        /// </summary>
        public const string MONEYTYPEID_FIELD = @"MoneyTypeID";
        /// <summary>
        /// Amount 字段名
        /// </summary>
        public const string AMOUNT_FIELD = @"Amount";
        /// <summary>
        /// UnitPrice 字段名
        /// </summary>
        public const string UNITPRICE_FIELD = @"UnitPrice";
        /// <summary>
        /// UnitNumber 字段名
        /// </summary>
        public const string UNITNUMBER_FIELD = @"UnitNumber";
        /// <summary>
        /// AccountID 字段名
        /// </summary>
        public const string ACCOUNTID_FIELD = @"AccountID";
        /// <summary>
        /// BranchID 字段名
        /// </summary>
        public const string BRANCHID_FIELD = @"BranchID";
        /// <summary>
        /// CreateID 字段名
        /// </summary>
        public const string CREATEID_FIELD = @"CreateID";
        /// <summary>
        /// CreateTime 字段名
        /// </summary>
        public const string CREATETIME_FIELD = @"CreateTime";
        /// <summary>
        /// UpdateID 字段名
        /// </summary>
        public const string UPDATEID_FIELD = @"UpdateID";
        /// <summary>
        /// UpdateTime 字段名
        /// </summary>
        public const string UPDATETIME_FIELD = @"UpdateTime";
        /// <summary>
        /// TimeStamp 字段名
        /// </summary>
        public const string TIMESTAMP_FIELD = @"TimeStamp";
        /// <summary>
        /// BalanceStatusID 字段名
        /// </summary>
        public const string BALANCESTATUSID_FIELD = @"BalanceStatusID";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OrderFormBalanceData 类的新实例。
        /// </summary>
        public OrderFormBalanceData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OrderFormBalanceData 类的新实例。
        /// </summary>
        public OrderFormBalanceData() {
            // The schema is built here only. The serialization constructor relies on the base
            // DataSet to restore it.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Lookup through Tables[ORDERFORMBALANCE_TABLE] depends on this exact name.
            dataTable = new DataTable(ORDERFORMBALANCE_TABLE);
            columns = dataTable.Columns;
            // The Add order fixes ordinals 0 to 18. There is no key on OrderFormBalanceID and no
            // relation to an order table.
            columns.Add(ORDERFORMBALANCEID_FIELD, typeof(System.String));
            columns.Add(ORDERFORMID_FIELD, typeof(System.String));
            // Seq is a plain Int32 with no auto-increment or uniqueness. Two rows for one
            // OrderFormID may share a Seq.
            columns.Add(SEQ_FIELD, typeof(System.Int32));
            columns.Add(BALANCEDIRECTIONID_FIELD, typeof(System.String));
            columns.Add(COAGENTID_FIELD, typeof(System.String));
            columns.Add(FEETYPEID_FIELD, typeof(System.String));
            columns.Add(MONEYTYPEID_FIELD, typeof(System.String));
            // Amount, UnitPrice and UnitNumber are independent Decimal columns. No Expression
            // column ties Amount to the other two, so each is stored exactly as given.
            columns.Add(AMOUNT_FIELD, typeof(System.Decimal));
            columns.Add(UNITPRICE_FIELD, typeof(System.Decimal));
            columns.Add(UNITNUMBER_FIELD, typeof(System.Decimal));
            columns.Add(ACCOUNTID_FIELD, typeof(System.String));
            columns.Add(BRANCHID_FIELD, typeof(System.String));
            columns.Add(CREATEID_FIELD, typeof(System.String));
            // CreateTime and UpdateTime have no defaults and stay DBNull until assigned.
            columns.Add(CREATETIME_FIELD, typeof(System.DateTime));
            columns.Add(UPDATEID_FIELD, typeof(System.String));
            columns.Add(UPDATETIME_FIELD, typeof(System.DateTime));
            // TimeStamp is kept as a byte array. Comparing two values needs a byte-by-byte
            // comparison, since == on arrays compares references.
            columns.Add(TIMESTAMP_FIELD, typeof(System.Byte[]));
            columns.Add(BALANCESTATUSID_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // A second add of this table name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
