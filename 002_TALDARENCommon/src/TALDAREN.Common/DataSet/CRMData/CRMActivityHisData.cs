/*
 * Defines a DataSet holding a single activity-history table whose rows point to a CRM record
 * through a CRMID column. The parameterless constructor builds the schema through BuildDataTables.
 * The serialization constructor lets the DataSet base restore the schema from the stream, so only
 * one path ever adds the table. Callers address the table and its columns by the string constants
 * below.
 */
namespace TALDAREN.Common.Data {

    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMActivityHisData : DataSet {

        /// <summary>
        /// This value is both the name given to the new DataTable and the key callers use with
        /// Tables, so changing it changes every lookup.
        /// </summary>
        public const string CRMACTIVITYHIS_TABLE = "CRMActivityHis";

        public const string CRMACTIVITYHISID_FIELD = "CRMActivityHisID";

        public const string CRMID_FIELD = "CRMID";

        public const string PLANTIME_FIELD = "PlanTime";

        public const string PLANCONTENT_FIELD = "PlanContent";

        public const string ACTIVITYTIME_FIELD = "ActivityTime";

        public const string CRMACTIVITYFLAGID_FIELD = "CRMActivityFlagID";

        public const string CRMACTIVITYDIRECTIONID_FIELD = "CRMActivityDirectionID";

        public const string CRMACTIVITYCONTENTID_FIELD = "CRMActivityContentID";

        public const string ACTIVITYDESC_FIELD = "ActivityDesc";

        public const string CRMACTIVITYPHASEID_FIELD = "CRMActivityPhaseID";

        public const string CREATOR_FIELD = "Creator";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Restores tables, columns and rows from serialized data through the base class.
        /// BuildDataTables is not called here, because adding a second table with the same name
        /// would make Tables.Add throw a DuplicateNameException.
        /// </summary>
        public CRMActivityHisData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMActivityHisData() {
            this.BuildDataTables();
        }

        private void BuildDataTables() {
            // No primary key, constraint or default value is set, so each column allows DBNull and
            // duplicate CRMActivityHisID values are accepted.
            DataTable tableCRMActivityHis = new DataTable(CRMActivityHisData.CRMACTIVITYHIS_TABLE);
            DataColumnCollection columnCRMActivityHis = tableCRMActivityHis.Columns;
            columnCRMActivityHis.Add(CRMActivityHisData.CRMACTIVITYHISID_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.CRMID_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.PLANTIME_FIELD, typeof(System.DateTime));
            columnCRMActivityHis.Add(CRMActivityHisData.PLANCONTENT_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.ACTIVITYTIME_FIELD, typeof(System.DateTime));
            columnCRMActivityHis.Add(CRMActivityHisData.CRMACTIVITYFLAGID_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.CRMACTIVITYDIRECTIONID_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.CRMACTIVITYCONTENTID_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.ACTIVITYDESC_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.CRMACTIVITYPHASEID_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.CREATOR_FIELD, typeof(string));
            columnCRMActivityHis.Add(CRMActivityHisData.CREATETIME_FIELD, typeof(System.DateTime));
            columnCRMActivityHis.Add(CRMActivityHisData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMActivityHis);
        }
    }
}
