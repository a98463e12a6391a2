using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// 系统通知
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class NoticeData : DataSet {
        /// <summary>
        /// Notice 表名
        /// </summary>
        public const string NOTICE_TABLE = @"Notice";
        /// <summary>
        /// NoticeID 字段名
        /// </summary>
        public const string NOTICEID_FIELD = @"NoticeID";
        /// <summary>
        /// OperatorID 字段名
        /// </summary>
        public const string OPERATORID_FIELD = @"OperatorID";
        /// <summary>
        /// BranchID 字段名
        /// </summary>
        public const string BRANCHID_FIELD = @"BranchID";
        /// <summary>
        /// NoticeTypeID 字段名
        /// </summary>
        public const string NOTICETYPEID_FIELD = @"NoticeTypeID";
        /// <summary>
        /// Title 字段名
        /// </summary>
        public const string TITLE_FIELD = @"Title";
        /// <summary>
        /// Content 字段名
        /// </summary>
        public const string CONTENT_FIELD = @"Content";
        /// <summary>
        /// Attribute1 字段名
        /// </summary>
        public const string ATTRIBUTE1_FIELD = @"Attribute1";
        /// <summary>
        /// Attribute2 字段名
        /// </summary>
        public const string ATTRIBUTE2_FIELD = @"Attribute2";
        /// <summary>
        /// Attribute3 字段名
        /// </summary>
        public const string ATTRIBUTE3_FIELD = @"Attribute3";
        /// <summary>
        /// Attribute4 字段名
        /// </summary>
        public const string ATTRIBUTE4_FIELD = @"Attribute4";
        /// <summary>
        /// IsNeedGrand 字段名
        /// </summary>
        public const string ISNEEDGRAND_FIELD = @"IsNeedGrand";
        /// <summary>
        /// Creator 字段名
        /// </summary>
        public const string CREATOR_FIELD = @"Creator";
        /// <summary>
        /// CreateTime 字段名
        /// </summary>
        public const string CREATETIME_FIELD = @"CreateTime";
        /// <summary>
        /// NoticeStatusID 字段名
        /// </summary>
        public const string NOTICESTATUSID_FIELD = @"NoticeStatusID";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 NoticeData 类的新实例。
        /// </summary>
        public NoticeData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 NoticeData 类的新实例。
        /// </summary>
        public NoticeData() {
            // Only the parameterless constructor calls this. Deserialization restores the table
            // through the base constructor.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Tables[NOTICE_TABLE] depends on the table being created under this exact name.
            dataTable = new DataTable(NOTICE_TABLE);
            columns = dataTable.Columns;
            // The order fixes ordinals 0 to 14. There is no primary key, so duplicate NoticeID
            // rows are accepted.
            columns.Add(NOTICEID_FIELD, typeof(System.String));
            columns.Add(OPERATORID_FIELD, typeof(System.String));
            columns.Add(BRANCHID_FIELD, typeof(System.String));
            columns.Add(NOTICETYPEID_FIELD, typeof(System.String));
            columns.Add(TITLE_FIELD, typeof(System.String));
            columns.Add(CONTENT_FIELD, typeof(System.String));
            // Attribute1 to Attribute4 are typed alike as strings. The schema gives them no
            // distinct meaning or constraint.
            columns.Add(ATTRIBUTE1_FIELD, typeof(System.String));
            columns.Add(ATTRIBUTE2_FIELD, typeof(System.String));
            columns.Add(ATTRIBUTE3_FIELD, typeof(System.String));
            columns.Add(ATTRIBUTE4_FIELD, typeof(System.String));
            // IsNeedGrand starts as DBNull on a new row, not false, so test for DBNull before
            // casting.
            columns.Add(ISNEEDGRAND_FIELD, typeof(System.Boolean));
            columns.Add(CREATOR_FIELD, typeof(System.String));
            // No default value is set, so CreateTime stays DBNull until assigned.
            columns.Add(CREATETIME_FIELD, typeof(System.DateTime));
            columns.Add(NOTICESTATUSID_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Calling this twice would throw DuplicateNameException on the repeated table name.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
