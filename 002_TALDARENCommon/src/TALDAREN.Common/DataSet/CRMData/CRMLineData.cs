/*
 * Defines a DataSet with one line table tied to CRM records through CRMID. Each row holds a
 * LineID, a commodity name, a transit item and a monthly cargo figure. The parameterless
 * constructor adds seven columns through BuildDataTables, and the serialization constructor
 * restores them from the stream.
 */
namespace TALDAREN.Common.Data {
    
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMLineData : DataSet {

        public const string CRMLINE_TABLE = "CRMLine";

        public const string CRMLINEID_FIELD = "CRMLineID";

        public const string CRMID_FIELD = "CRMID";

        public const string LINEID_FIELD = "LineID";

        public const string COMMODITYNAME_FIELD = "CommodityName";

        public const string TRANSITITEMID_FIELD = "TransitItemID";

        public const string MONTHLYCARGO_FIELD = "MonthlyCargo";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// The base class restores the table on deserialization, so BuildDataTables is not called
        /// here.
        /// </summary>
        public CRMLineData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMLineData() {
            this.BuildDataTables();
        }

        private void BuildDataTables() {
            DataTable tableCRMLine = new DataTable(CRMLineData.CRMLINE_TABLE);
            DataColumnCollection columnCRMLine = tableCRMLine.Columns;
            columnCRMLine.Add(CRMLineData.CRMLINEID_FIELD, typeof(string));
            columnCRMLine.Add(CRMLineData.CRMID_FIELD, typeof(string));
            columnCRMLine.Add(CRMLineData.LINEID_FIELD, typeof(string));
            columnCRMLine.Add(CRMLineData.COMMODITYNAME_FIELD, typeof(string));
            columnCRMLine.Add(CRMLineData.TRANSITITEMID_FIELD, typeof(string));
            // MonthlyCargo is the only numeric column and is an int, so fractional quantities
            // cannot be kept. It is DBNull until assigned.
            columnCRMLine.Add(CRMLineData.MONTHLYCARGO_FIELD, typeof(int));
            columnCRMLine.Add(CRMLineData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMLine);
        }
    }
}
