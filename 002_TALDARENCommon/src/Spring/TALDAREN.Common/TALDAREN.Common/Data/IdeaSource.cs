/*
 * Carries IdeaSource records in a DataSet with a single table of 27 columns. Each record combines
 * who raised an entry and when, the client and exception location it came from, contact details,
 * and processing and confirmation state. The default constructor builds the schema, and the
 * serialization constructor hands restoration to the base DataSet. Column names are public
 * constants so the rest of the program addresses cells by name.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

#endregion

namespace TALDAREN.Common.Data
{
    [Serializable]
    [DesignerCategory("Code")]
    public class IdeaSourceData : DataSet
    {
        #region Member Constants

        // Constants

        public const string IDEASOURCE_TABLE = "IdeaSource";

        public const string IDEASOURCEID_FIELD = "IdeaSourceID";

        public const string CUSTOMERCODE_FIELD = "CustomerCode";

        public const string SCUSTOMERID_FIELD = "SCustomerID";

        public const string IDEASOURCETYPEID_FIELD = "IdeaSourceTypeID";

        public const string IDEASOURCEDESC_FIELD = "IdeaSourceDesc";

        public const string IDEAID_FIELD = "IdeaID";

        public const string IDEATIME_FIELD = "IdeaTime";

        public const string EXCEPTIONFORMNAME_FIELD = "ExceptionFormName";

        public const string EXCEPTIONLINE_FIELD = "ExceptionLine";

        public const string CLIENTVERSION_FIELD = "ClientVersion";

        public const string CONTACT_FIELD = "Contact";

        public const string CONTACTTEL_FIELD = "ContactTel";

        public const string CONTACTMOBILE_FIELD = "ContactMobile";

        public const string CONTACTEMAIL_FIELD = "ContactEmail";

        public const string CONTACTMSN_FIELD = "ContactMSN";

        public const string ISPROCESS_FIELD = "IsProcess";

        public const string PROCESSTYPEID_FIELD = "ProcessTypeID";

        public const string PROCESSID_FIELD = "ProcessID";

        public const string PROCESSTIME_FIELD = "ProcessTime";

        public const string PROCESSDESC_FIELD = "ProcessDesc";

        /// <summary>
        /// The constant holds the spelling "IsComfirm" exactly. A lookup by a differently spelled
        /// name does not find the column, and the row indexer throws an ArgumentException.
        /// </summary>
        public const string ISCOMFIRM_FIELD = "IsComfirm";

        public const string DOS_FIELD = "DOS";

        public const string COMFIRMTIME_FIELD = "ComfirmTime";

        public const string COMFIRMDESC_FIELD = "ComfirmDesc";

        public const string CREATEID_FIELD = "CreateID";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        public IdeaSourceData()
        {
            BuildDataTables();
        }

        /// <summary>
        /// Restores the IdeaSource table and its rows from the stream through the base class.
        /// BuildDataTables is not called here, so the table is never added twice.
        /// </summary>
        public IdeaSourceData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(IDEASOURCE_TABLE);
            t.Columns.Add(IDEASOURCEID_FIELD, typeof(string));
            t.Columns.Add(CUSTOMERCODE_FIELD, typeof(string));
            t.Columns.Add(SCUSTOMERID_FIELD, typeof(string));
            t.Columns.Add(IDEASOURCETYPEID_FIELD, typeof(string));
            t.Columns.Add(IDEASOURCEDESC_FIELD, typeof(string));
            t.Columns.Add(IDEAID_FIELD, typeof(string));
            t.Columns.Add(IDEATIME_FIELD, typeof(DateTime));
            t.Columns.Add(EXCEPTIONFORMNAME_FIELD, typeof(string));
            // ExceptionLine and DOS are int columns. Assigning text that is not a number, or a
            // value outside the Int32 range, makes the row setter throw an ArgumentException
            // instead of storing it.
            t.Columns.Add(EXCEPTIONLINE_FIELD, typeof(int));
            t.Columns.Add(CLIENTVERSION_FIELD, typeof(string));
            t.Columns.Add(CONTACT_FIELD, typeof(string));
            t.Columns.Add(CONTACTTEL_FIELD, typeof(string));
            t.Columns.Add(CONTACTMOBILE_FIELD, typeof(string));
            t.Columns.Add(CONTACTEMAIL_FIELD, typeof(string));
            t.Columns.Add(CONTACTMSN_FIELD, typeof(string));
            // IsProcess and IsComfirm are bool flags that read back as DBNull until set, so a
            // direct cast to bool on a new row throws an InvalidCastException.
            t.Columns.Add(ISPROCESS_FIELD, typeof(bool));
            t.Columns.Add(PROCESSTYPEID_FIELD, typeof(string));
            t.Columns.Add(PROCESSID_FIELD, typeof(string));
            // ProcessTime and ComfirmTime are DateTime columns that stay DBNull until assigned. No
            // expression or constraint ties them to their flags, so a row can be marked processed
            // with no time recorded.
            t.Columns.Add(PROCESSTIME_FIELD, typeof(DateTime));
            t.Columns.Add(PROCESSDESC_FIELD, typeof(string));
            t.Columns.Add(ISCOMFIRM_FIELD, typeof(bool));
            t.Columns.Add(DOS_FIELD, typeof(int));
            t.Columns.Add(COMFIRMTIME_FIELD, typeof(DateTime));
            t.Columns.Add(COMFIRMDESC_FIELD, typeof(string));
            t.Columns.Add(CREATEID_FIELD, typeof(string));
            t.Columns.Add(CREATETIME_FIELD, typeof(DateTime));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
