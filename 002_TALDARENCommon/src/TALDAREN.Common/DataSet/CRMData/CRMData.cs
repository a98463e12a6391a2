/*
 * Defines a DataSet with a single wide CRM table of 49 columns. It combines the record's own
 * identity and classification IDs, a block of PIC-prefixed contact columns, activity columns,
 * container-amount and port columns, reason flags, and follow-up scheduling. The parameterless
 * constructor builds this schema in BuildDataTables, and the serialization constructor lets the
 * DataSet base restore it. The activity-history, business, contact, line, price, quote and sale
 * DataSets also carry a CRMID column, but none of these DataSets declares a relation, so any join
 * between them happens outside these classes.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMData : DataSet {

        /// <summary>
        /// Name of the single table. The default constructor adds exactly one table, so on a
        /// freshly built instance Tables[0] and Tables[CRM_TABLE] return the same table.
        /// </summary>
        public const string CRM_TABLE = "CRM";

        /// <summary>
        /// This is the same string as the CRMID column in the other CRM DataSets, which lets rows
        /// from those tables be matched to a row here by value.
        /// </summary>
        public const string CRMID_FIELD = "CRMID";

        public const string COAGENTID_FIELD = "CoagentID";

        public const string CRMSHORT_FIELD = "CRMShort";

        public const string CRMNAME_FIELD = "CRMName";

        public const string CRMPROPERTYID_FIELD = "CRMPropertyID";

        public const string CRMLEVELID_FIELD = "CRMLevelID";

        public const string CRMSCALEID_FIELD = "CRMScaleID";

        public const string CRMMONTHLYCARGOID_FIELD = "CRMMonthlyCargoID";

        public const string PICNAME_FIELD = "PICName";

        public const string SEXID_FIELD = "SexID";

        public const string PICTEL_FIELD = "PICTEL";

        public const string PICFAX_FIELD = "PICFAX";

        public const string PICMOBILE_FIELD = "PICMobile";

        public const string PICEMAIL_FIELD = "PICEmail";

        public const string PICMSN_FIELD = "PICMsn";

        public const string CRMADDRESS_FIELD = "CRMAddress";

        public const string CRMINFO_FIELD = "CRMInfo";

        public const string PICBIRTHDAY_FIELD = "PICBirthday";

        public const string PICNATIVEPLACE_FIELD = "PICNativePlace";

        public const string PICHOMEADDRESS_FIELD = "PICHomeAddress";

        public const string PICINFO_FIELD = "PICInfo";

        /// <summary>
        /// The activity constants reuse the names in CRMActivityHisData (ActivityTime,
        /// CRMActivityFlagID, CRMActivityDirectionID, CRMActivityContentID, ActivityDesc), so a
        /// cell can be addressed by the same string in either table without a name mapping.
        /// </summary>
        public const string ACTIVITYTIME_FIELD = "ActivityTime";

        public const string CRMACTIVITYCONTENTID_FIELD = "CRMActivityContentID";

        public const string CRMACTIVITYFLAGID_FIELD = "CRMActivityFlagID";

        public const string CRMACTIVITYDIRECTIONID_FIELD = "CRMActivityDirectionID";

        public const string ACTIVITYDESC_FIELD = "ActivityDesc";

        public const string ISACTIVITYFINISH_FIELD = "IsActivityFinish";

        public const string ISCARGO_FIELD = "IsCargo";

        public const string CRMSALERESULTID_FIELD = "CRMSaleResultID";

        public const string LDGDATE_FIELD = "LdgDate";

        public const string TRANSITMODEID_FIELD = "TransitModeID";

        public const string CONTAINER20AMOUNT_FIELD = "Container20Amount";

        public const string CONTAINER40AMOUNT_FIELD = "Container40Amount";

        public const string CONTAINER40HQAMOUNT_FIELD = "Container40HQAmount";

        public const string POL_FIELD = "POL";

        public const string POD_FIELD = "POD";

        public const string FRPRICE_FIELD = "FRPrice";

        public const string FROPERATION_FIELD = "FROperation";

        public const string FRFILE_FIELD = "FRFile";

        public const string FROTHER_FIELD = "FROther";

        public const string REASONDESC_FIELD = "ReasonDesc";

        /// <summary>
        /// ContactInterval is stored as an int and NextContactDate as a DateTime. No column
        /// Expression links them, so any date computed from the interval must be written by the
        /// caller.
        /// </summary>
        public const string CONTACTINTERVAL_FIELD = "ContactInterval";

        public const string NEXTCONTACTDATE_FIELD = "NextContactDate";

        public const string PRINCIPAL_FIELD = "Principal";

        public const string BRANCHID_FIELD = "BranchID";

        public const string CREATOR_FIELD = "Creator";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string CRMSTATUSID_FIELD = "CRMStatusID";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Deserialization constructor: the base class restores all 49 columns from the stream.
        /// BuildDataTables is skipped because adding the CRM table twice would throw a
        /// DuplicateNameException.
        /// </summary>
        public CRMData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Columns.Add compares names without regard to case and throws a DuplicateNameException on
        /// a repeat, so a new constant must not collide with an existing column name. No primary
        /// key, constraint or default is defined, so every column allows DBNull.
        /// </summary>
        private void BuildDataTables() {
            DataTable tableCRM = new DataTable(CRMData.CRM_TABLE);
            DataColumnCollection columnCRM = tableCRM.Columns;
            columnCRM.Add(CRMData.CRMID_FIELD, typeof(string));
            columnCRM.Add(CRMData.COAGENTID_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMSHORT_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMNAME_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMPROPERTYID_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMLEVELID_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMSCALEID_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMMONTHLYCARGOID_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICNAME_FIELD, typeof(string));
            columnCRM.Add(CRMData.SEXID_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICTEL_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICFAX_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICMOBILE_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICEMAIL_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICMSN_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMADDRESS_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMINFO_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICBIRTHDAY_FIELD, typeof(System.DateTime));
            columnCRM.Add(CRMData.PICNATIVEPLACE_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICHOMEADDRESS_FIELD, typeof(string));
            columnCRM.Add(CRMData.PICINFO_FIELD, typeof(string));
            columnCRM.Add(CRMData.ACTIVITYTIME_FIELD, typeof(System.DateTime));
            columnCRM.Add(CRMData.CRMACTIVITYCONTENTID_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMACTIVITYFLAGID_FIELD, typeof(string));
            columnCRM.Add(CRMData.CRMACTIVITYDIRECTIONID_FIELD, typeof(string));
            columnCRM.Add(CRMData.ACTIVITYDESC_FIELD, typeof(string));
            // IsActivityFinish and IsCargo are bool columns without a DefaultValue. A new row
            // therefore holds DBNull.Value in them rather than false, and casting such a cell
            // straight to bool throws an InvalidCastException.
            columnCRM.Add(CRMData.ISACTIVITYFINISH_FIELD, typeof(bool));
            columnCRM.Add(CRMData.ISCARGO_FIELD, typeof(bool));
            columnCRM.Add(CRMData.CRMSALERESULTID_FIELD, typeof(string));
            columnCRM.Add(CRMData.LDGDATE_FIELD, typeof(System.DateTime));
            columnCRM.Add(CRMData.TRANSITMODEID_FIELD, typeof(string));
            // The three container counts are int here, whereas CRMBusinessData types its container
            // columns as decimal, so fractional values cannot be kept in these columns.
            columnCRM.Add(CRMData.CONTAINER20AMOUNT_FIELD, typeof(int));
            columnCRM.Add(CRMData.CONTAINER40AMOUNT_FIELD, typeof(int));
            columnCRM.Add(CRMData.CONTAINER40HQAMOUNT_FIELD, typeof(int));
            columnCRM.Add(CRMData.POL_FIELD, typeof(string));
            columnCRM.Add(CRMData.POD_FIELD, typeof(string));
            // Four bool flags, FRPrice, FROperation, FRFile and FROther, are followed by
            // ReasonDesc as free text. The same four flag names appear in CRMSaleData.
            columnCRM.Add(CRMData.FRPRICE_FIELD, typeof(bool));
            columnCRM.Add(CRMData.FROPERATION_FIELD, typeof(bool));
            columnCRM.Add(CRMData.FRFILE_FIELD, typeof(bool));
            columnCRM.Add(CRMData.FROTHER_FIELD, typeof(bool));
            columnCRM.Add(CRMData.REASONDESC_FIELD, typeof(string));
            columnCRM.Add(CRMData.CONTACTINTERVAL_FIELD, typeof(int));
            columnCRM.Add(CRMData.NEXTCONTACTDATE_FIELD, typeof(System.DateTime));
            columnCRM.Add(CRMData.PRINCIPAL_FIELD, typeof(string));
            columnCRM.Add(CRMData.BRANCHID_FIELD, typeof(string));
            columnCRM.Add(CRMData.CREATOR_FIELD, typeof(string));
            columnCRM.Add(CRMData.CREATETIME_FIELD, typeof(System.DateTime));
            columnCRM.Add(CRMData.CRMSTATUSID_FIELD, typeof(string));
            columnCRM.Add(CRMData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRM);
        }
    }
}
