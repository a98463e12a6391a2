using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA问题反馈
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OAQuestionData : DataSet {
        /// <summary>
        /// OAQuestion 表名
        /// </summary>
        public const string OAQUESTION_TABLE = @"OAQuestion";
        /// <summary>
        /// OAQuestionID 字段名
        /// </summary>
        public const string OAQUESTIONID_FIELD = @"OAQuestionID";
        /// <summary>
        /// Question 字段名
        /// </summary>
        public const string QUESTION_FIELD = @"Question";
        /// <summary>
        /// OAQuestionTypeID 字段名
        /// </summary>
        public const string OAQUESTIONTYPEID_FIELD = @"OAQuestionTypeID";
        /// <summary>
        /// Answer 字段名
        /// </summary>
        public const string ANSWER_FIELD = @"Answer";
        /// <summary>
        /// Analysis 字段名
        /// </summary>
        public const string ANALYSIS_FIELD = @"Analysis";
        /// <summary>
        /// Principal 字段名
        /// </summary>
        public const string PRINCIPAL_FIELD = @"Principal";
        /// <summary>
        /// PlanTime 字段名
        /// </summary>
        public const string PLANTIME_FIELD = @"PlanTime";
        /// <summary>
        /// ActiveTime 字段名
        /// </summary>
        public const string ACTIVETIME_FIELD = @"ActiveTime";
        /// <summary>
        /// IsFinish 字段名
        /// </summary>
        public const string ISFINISH_FIELD = @"IsFinish";
        /// <summary>
        /// UpdateID 字段名
        /// </summary>
        public const string UPDATEID_FIELD = @"UpdateID";
        /// <summary>
        /// UpdateTime 字段名
        /// </summary>
        public const string UPDATETIME_FIELD = @"UpdateTime";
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
        /// 初始化 OAQuestionData 类的新实例。
        /// </summary>
        public OAQuestionData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OAQuestionData 类的新实例。
        /// </summary>
        public OAQuestionData() {
            // The schema is built only for new instances. Deserialization restores it through the
            // base constructor.
            BuildDataTables();
        }
        #region Tables Create

        /// <summary>
        /// 生成表
        /// </summary>
        private void BuildDataTables() {
            DataTable dataTable;
            DataColumnCollection columns;

            // Tables[OAQUESTION_TABLE] depends on this exact name.
            dataTable = new DataTable(OAQUESTION_TABLE);
            columns = dataTable.Columns;
            // The Add order fixes ordinals 0 to 13. There is no primary key on OAQuestionID.
            columns.Add(OAQUESTIONID_FIELD, typeof(System.String));
            columns.Add(QUESTION_FIELD, typeof(System.String));
            columns.Add(OAQUESTIONTYPEID_FIELD, typeof(System.String));
            columns.Add(ANSWER_FIELD, typeof(System.String));
            columns.Add(ANALYSIS_FIELD, typeof(System.String));
            columns.Add(PRINCIPAL_FIELD, typeof(System.String));
            // PlanTime and ActiveTime are independent DateTime values. Nothing requires one to
            // precede the other.
            columns.Add(PLANTIME_FIELD, typeof(System.DateTime));
            columns.Add(ACTIVETIME_FIELD, typeof(System.DateTime));
            // IsFinish starts as DBNull on a new row, so test for DBNull before casting to bool.
            columns.Add(ISFINISH_FIELD, typeof(System.Boolean));
            columns.Add(UPDATEID_FIELD, typeof(System.String));
            // UpdateID and UpdateTime are separate columns, and the table does not require them to
            // be set together.
            columns.Add(UPDATETIME_FIELD, typeof(System.DateTime));
            columns.Add(CREATEID_FIELD, typeof(System.String));
            // CreateTime has no default and stays DBNull until assigned.
            columns.Add(CREATETIME_FIELD, typeof(System.DateTime));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // Adding this table twice throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
