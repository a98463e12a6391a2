/*
 * Holds customs job entries in a DataSet with one table named ICustomsJobNew. The table is built
 * column by column when the set is created directly, and restored by the base class when the set
 * is deserialized. Column names are published as constants so callers address cells by name. The
 * table has no identifier column, so rows can only be told apart by their contents.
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
    public class ICustomsJobNewData : DataSet
    {
        #region Member Constants

        public const string ICUSTOMSJOBNEW_TABLE = "ICustomsJobNew";

        public const string CUSTOMERNAME_FIELD = "CustomerName";

        public const string CUSTOMERCONTACT_FIELD = "CustomerContact";

        public const string CUSTOMSITE_FIELD = "CustomSite";

        public const string CUSTOMTYPE_FIELD = "CustomType";

        public const string ISDRAWBACK_FIELD = "IsDrawback";

        public const string ISINSPECT_FIELD = "IsInspect";

        public const string ISLICENCE_FIELD = "IsLicence";

        public const string ISQUOTA_FIELD = "IsQuota";

        public const string BUSINESSCOMPANY_FIELD = "BusinessCompany";

        public const string CAVNUMBER_FIELD = "CavNumber";

        public const string CARRIERNAME_FIELD = "CarrierName";

        public const string CARRIERCONTACT_FIELD = "CarrierContact";

        public const string VESSELNAME_FIELD = "VesselName";

        public const string SHIPPINGLINE_FIELD = "ShippingLine";

        public const string SO_FIELD = "SO";

        public const string CLOSINGDATE_FIELD = "ClosingDate";

        public const string CONTAINERINFO_FIELD = "ContainerInfo";

        public const string CUSTOMSINFO_FIELD = "CustomsInfo";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the schema immediately, so a new set always has this table with its 19 columns
        /// and no rows.
        /// </summary>
        public ICustomsJobNewData()
        {
            BuildDataTables();
        }

        public ICustomsJobNewData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(ICUSTOMSJOBNEW_TABLE);
            t.Columns.Add(CUSTOMERNAME_FIELD, typeof(string));
            t.Columns.Add(CUSTOMERCONTACT_FIELD, typeof(string));
            t.Columns.Add(CUSTOMSITE_FIELD, typeof(string));
            t.Columns.Add(CUSTOMTYPE_FIELD, typeof(string));
            // The four flag columns are bool. An unset flag reads back as DBNull rather than
            // false, so a direct cast to bool throws an InvalidCastException unless DBNull is
            // checked first.
            t.Columns.Add(ISDRAWBACK_FIELD, typeof(bool));
            t.Columns.Add(ISINSPECT_FIELD, typeof(bool));
            t.Columns.Add(ISLICENCE_FIELD, typeof(bool));
            t.Columns.Add(ISQUOTA_FIELD, typeof(bool));
            t.Columns.Add(BUSINESSCOMPANY_FIELD, typeof(string));
            t.Columns.Add(CAVNUMBER_FIELD, typeof(string));
            t.Columns.Add(CARRIERNAME_FIELD, typeof(string));
            t.Columns.Add(CARRIERCONTACT_FIELD, typeof(string));
            t.Columns.Add(VESSELNAME_FIELD, typeof(string));
            t.Columns.Add(SHIPPINGLINE_FIELD, typeof(string));
            t.Columns.Add(SO_FIELD, typeof(string));
            // ClosingDate is stored as text, so sorting or Select filters on it compare strings:
            // "10/01" sorts before "9/30".
            t.Columns.Add(CLOSINGDATE_FIELD, typeof(string));
            t.Columns.Add(CONTAINERINFO_FIELD, typeof(string));
            t.Columns.Add(CUSTOMSINFO_FIELD, typeof(string));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
