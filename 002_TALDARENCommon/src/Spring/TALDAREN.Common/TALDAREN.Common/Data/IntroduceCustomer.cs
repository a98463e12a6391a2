/*
 * Stores customer introduction records in a DataSet with one IntroduceCustomer table of ten
 * columns: nine strings and a DateTime creation time. The default constructor creates that schema
 * through BuildDataTables. The serialization constructor relies on the base DataSet to rebuild the
 * table and its rows, so the two paths never both add the table.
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
    public class IntroduceCustomerData : DataSet
    {
        #region Member Constants

        public const string INTRODUCECUSTOMER_TABLE = "IntroduceCustomer";

        public const string INTRODUCECUSTOMERID_FIELD = "IntroduceCustomerID";

        public const string CUSTOMERCOMPANY_FIELD = "CustomerCompany";

        public const string CONTACT_FIELD = "Contact";

        public const string TEL_FIELD = "Tel";

        public const string OTHERINFO_FIELD = "OtherInfo";

        public const string SERVICECODE_FIELD = "ServiceCode";

        public const string CREATOR_FIELD = "Creator";

        public const string CREATORNAME_FIELD = "CreatorName";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        public IntroduceCustomerData()
        {
            BuildDataTables();
        }

        public IntroduceCustomerData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(INTRODUCECUSTOMER_TABLE);
            t.Columns.Add(INTRODUCECUSTOMERID_FIELD, typeof(string));
            t.Columns.Add(CUSTOMERCOMPANY_FIELD, typeof(string));
            t.Columns.Add(CONTACT_FIELD, typeof(string));
            t.Columns.Add(TEL_FIELD, typeof(string));
            t.Columns.Add(OTHERINFO_FIELD, typeof(string));
            t.Columns.Add(SERVICECODE_FIELD, typeof(string));
            // Creator and CreatorName are separate string columns with nothing keeping them
            // consistent, so whoever fills a row must set both.
            t.Columns.Add(CREATOR_FIELD, typeof(string));
            t.Columns.Add(CREATORNAME_FIELD, typeof(string));
            // CreateTime is the only non-string column. It stays DBNull unless the caller assigns
            // it, since no DefaultValue is set.
            t.Columns.Add(CREATETIME_FIELD, typeof(DateTime));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
