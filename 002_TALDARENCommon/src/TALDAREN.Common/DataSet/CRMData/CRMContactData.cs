/*
 * Defines a DataSet with one contact table whose rows link to a CRM record through the CRMID
 * column, with no limit on how many rows share one CRMID. BuildDataTables, run only by the
 * parameterless constructor, adds eleven columns in a fixed order. The serialization constructor
 * leaves the schema to the stream.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMContactData : DataSet {

        public const string CRMCONTACT_TABLE = "CRMContact";

        public const string CRMCONTACTID_FIELD = "CRMContactID";

        public const string CRMID_FIELD = "CRMID";

        /// <summary>
        /// Boolean flag column. No unique constraint or check ties it to CRMID, so several rows
        /// with the same CRMID may all hold true, and a new row holds DBNull rather than false
        /// until it is set.
        /// </summary>
        public const string ISDEFAULT_FIELD = "IsDefault";

        public const string FUNCDESC_FIELD = "FuncDesc";

        public const string CONTACTNAME_FIELD = "ContactName";

        public const string CONTACTPHONE_FIELD = "ContactPhone";

        public const string CONTACTFAX_FIELD = "ContactFax";

        public const string CONTACTMOBILE_FIELD = "ContactMobile";

        public const string CONTACTEMAIL_FIELD = "ContactEmail";

        public const string CONTACTMSN_FIELD = "ContactMsn";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Deserialization constructor: the base class restores the table, so no columns are added
        /// here.
        /// </summary>
        public CRMContactData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMContactData() {
            this.BuildDataTables();
        }

        private void BuildDataTables() {
            DataTable tableCRMContact = new DataTable(CRMContactData.CRMCONTACT_TABLE);
            DataColumnCollection columnCRMContact = tableCRMContact.Columns;
            // Column ordinals follow the Add order, so CRMContactID is ordinal 0 and Memo is
            // ordinal 10. Inserting a column in the middle shifts every later index.
            columnCRMContact.Add(CRMContactData.CRMCONTACTID_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.CRMID_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.ISDEFAULT_FIELD, typeof(bool));
            columnCRMContact.Add(CRMContactData.FUNCDESC_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.CONTACTNAME_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.CONTACTPHONE_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.CONTACTFAX_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.CONTACTMOBILE_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.CONTACTEMAIL_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.CONTACTMSN_FIELD, typeof(string));
            columnCRMContact.Add(CRMContactData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMContact);
        }
    }
}
