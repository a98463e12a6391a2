using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace TALDAREN.Common.Data {
    /// <summary>
    /// OA协同办公需求
    /// </summary>
    [Serializable()]
    [DesignerCategory("Code")]
    public class OACooperationData : DataSet {
        /// <summary>
        /// OACooperation 表名
        /// </summary>
        public const string OACOOPERATION_TABLE = @"OACooperation";
        /// <summary>
        /// OACooperationID 字段名
        /// </summary>
        public const string OACOOPERATIONID_FIELD = @"OACooperationID";
        /// <summary>
        /// ApplyID 字段名
        /// </summary>
        public const string APPLYID_FIELD = @"ApplyID";
        /// <summary>
        /// ApplyTime 字段名
        /// </summary>
        public const string APPLYTIME_FIELD = @"ApplyTime";
        /// <summary>
        /// CooperateID 字段名
        /// </summary>
        public const string COOPERATEID_FIELD = @"CooperateID";
        /// <summary>
        /// RequireTime 字段名
        /// </summary>
        public const string REQUIRETIME_FIELD = @"RequireTime";
        /// <summary>
        /// CooperateSubject 字段名
        /// </summary>
        public const string COOPERATESUBJECT_FIELD = @"CooperateSubject";
        /// <summary>
        /// CooperateDesc 字段名
        /// </summary>
        public const string COOPERATEDESC_FIELD = @"CooperateDesc";
        /// <summary>
        /// IsFinished 字段名
        /// </summary>
        public const string ISFINISHED_FIELD = @"IsFinished";
        /// <summary>
        /// FinishTime 字段名
        /// </summary>
        public const string FINISHTIME_FIELD = @"FinishTime";
        /// <summary>
        /// FinishContent 字段名
        /// </summary>
        public const string FINISHCONTENT_FIELD = @"FinishContent";
        /// <summary>
        /// IsConfirmed 字段名
        /// </summary>
        public const string ISCONFIRMED_FIELD = @"IsConfirmed";
        /// <summary>
        /// ConfirmTime 字段名
        /// </summary>
        public const string CONFIRMTIME_FIELD = @"ConfirmTime";
        /// <summary>
        /// OACooperationStatusID 字段名
        /// </summary>
        public const string OACOOPERATIONSTATUSID_FIELD = @"OACooperationStatusID";
        /// <summary>
        /// Memo 字段名
        /// </summary>
        public const string MEMO_FIELD = @"Memo";

        /// <summary>
        /// 初始化 OACooperationData 类的新实例。
        /// </summary>
        public OACooperationData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 初始化 OACooperationData 类的新实例。
        /// </summary>
        public OACooperationData() {
            // Only this constructor builds the schema. The serialization constructor takes tables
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

            // Lookup through Tables[OACOOPERATION_TABLE] depends on this name.
            dataTable = new DataTable(OACOOPERATION_TABLE);
            columns = dataTable.Columns;
            // The Add order fixes ordinals 0 to 13. There is no primary key on OACooperationID.
            columns.Add(OACOOPERATIONID_FIELD, typeof(System.String));
            columns.Add(APPLYID_FIELD, typeof(System.String));
            // ApplyTime and RequireTime are DateTime values with no default. Nothing requires
            // RequireTime to fall after ApplyTime.
            columns.Add(APPLYTIME_FIELD, typeof(System.DateTime));
            columns.Add(COOPERATEID_FIELD, typeof(System.String));
            columns.Add(REQUIRETIME_FIELD, typeof(System.DateTime));
            columns.Add(COOPERATESUBJECT_FIELD, typeof(System.String));
            columns.Add(COOPERATEDESC_FIELD, typeof(System.String));
            // IsFinished and FinishTime are independent columns. A row may have IsFinished true
            // with FinishTime still DBNull.
            columns.Add(ISFINISHED_FIELD, typeof(System.Boolean));
            columns.Add(FINISHTIME_FIELD, typeof(System.DateTime));
            columns.Add(FINISHCONTENT_FIELD, typeof(System.String));
            // IsConfirmed and ConfirmTime are likewise unlinked. Booleans start as DBNull, not
            // false.
            columns.Add(ISCONFIRMED_FIELD, typeof(System.Boolean));
            columns.Add(CONFIRMTIME_FIELD, typeof(System.DateTime));
            columns.Add(OACOOPERATIONSTATUSID_FIELD, typeof(System.String));
            columns.Add(MEMO_FIELD, typeof(System.String));
            // A second add with this table name throws DuplicateNameException.
            this.Tables.Add(dataTable);
        }
        #endregion
    }
}
