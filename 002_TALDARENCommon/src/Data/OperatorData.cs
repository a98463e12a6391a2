using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 操作员管理
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OperatorData : DataSet {
        /// <summary>
        /// Operator 表名
        /// </summary>
        public const string OPERATOR_TABLE = @"Operator";
        /// <summary>
        /// OperatorID 字段名
        /// </summary>
        public const string OPERATORID_FIELD = @"OperatorID";
        /// <summary>
        /// BranchID 字段名
        /// </summary>
        public const string BRANCHID_FIELD = @"BranchID";
        /// <summary>
        /// OperatorTypeID 字段名
        /// </summary>
        public const string OPERATORTYPEID_FIELD = @"OperatorTypeID";
        /// <summary>
        /// IsOP 字段名
        /// </summary>
        public const string ISOP_FIELD = @"IsOP";
        /// <summary>
        /// IsSales 字段名
        /// </summary>
        public const string ISSALES_FIELD = @"IsSales";
        /// <summary>
        /// CoagentID 字段名
        /// </summary>
        public const string COAGENTID_FIELD = @"CoagentID";
        /// <summary>
        /// PasswdHash 字段名
        /// </summary>
        public const string PASSWDHASH_FIELD = @"PasswdHash";
        /// <summary>
        /// PasswdSalt 字段名
        /// </summary>
        public const string PASSWDSALT_FIELD = @"PasswdSalt";
        /// <summary>
        /// OperatorName 字段名
        /// </summary>
        public const string OPERATORNAME_FIELD = @"OperatorName";
        /// <summary>
        /// Phone 字段名
        /// </summary>
        public const string PHONE_FIELD = @"Phone";
        /// <summary>
        /// Fax 字段名
        /// </summary>
        public const string FAX_FIELD = @"Fax";
        /// <summary>
        /// Mobile 字段名
        /// </summary>
        public const string MOBILE_FIELD = @"Mobile";
        /// <summary>
        /// EMail 字段名
        /// </summary>
        public const string EMAIL_FIELD = @"EMail";
        /// <summary>
        /// Msn 字段名
        /// </summary>
        public const string MSN_FIELD = @"Msn";
        /// <summary>
        /// EffTime 字段名
        /// </summary>
        public const string EFFTIME_FIELD = @"EffTime";
        /// <summary>
        /// ExpTime 字段名
        /// </summary>
        public const string EXPTIME_FIELD = @"ExpTime";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OperatorData 类的新实例。
        /// </summary>
        public OperatorData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OperatorData 类的新实例。
        /// </summary>
        public OperatorData() {
            // Only this constructor builds the schema. The serialization constructor restores it
            // from the stream.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Lookup through Tables[OPERATOR_TABLE] relies on this exact name.
            dataTable = new DataTable(OPERATOR_TABLE);
            columns = dataTable.Columns;
            // The Add order fixes ordinals 0 to 16. OperatorID has no primary key or uniqueness.
            columns.Add(OPERATORID_FIELD, typeof(System.String));
            columns.Add(BRANCHID_FIELD, typeof(System.String));
            columns.Add(OPERATORTYPEID_FIELD, typeof(System.String));
            // IsOP and IsSales start as DBNull, not false, so check for DBNull before casting.
            columns.Add(ISOP_FIELD, typeof(System.Boolean));
            columns.Add(ISSALES_FIELD, typeof(System.Boolean));
            columns.Add(COAGENTID_FIELD, typeof(System.String));
            // PasswdHash and PasswdSalt are separate string columns. The table does not require
            // both to be set together.
            columns.Add(PASSWDHASH_FIELD, typeof(System.String));
            columns.Add(PASSWDSALT_FIELD, typeof(System.String));
            columns.Add(OPERATORNAME_FIELD, typeof(System.String));
            columns.Add(PHONE_FIELD, typeof(System.String));
            columns.Add(FAX_FIELD, typeof(System.String));
            columns.Add(MOBILE_FIELD, typeof(System.String));
            columns.Add(EMAIL_FIELD, typeof(System.String));
            columns.Add(MSN_FIELD, typeof(System.String));
            // EffTime and ExpTime carry no defaults. Nothing requires EffTime to precede ExpTime.
            columns.Add(EFFTIME_FIELD, typeof(System.DateTime));
            columns.Add(EXPTIME_FIELD, typeof(System.DateTime));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding a table with the same name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
