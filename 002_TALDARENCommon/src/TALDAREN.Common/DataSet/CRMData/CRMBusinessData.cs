/*
 * Defines a DataSet with one business table, keyed by a CRMBusinessID column and linked back to a
 * CRM record through CRMID. The default constructor creates the columns in BuildDataTables. The
 * serialization constructor restores them from the stream instead.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMBusinessData : DataSet {

        public const string CRMBUSINESS_TABLE = "CRMBusiness";

        public const string CRMBUSINESSID_FIELD = "CRMBusinessID";

        public const string CRMID_FIELD = "CRMID";

        public const string CRMBUSINESSDESC_FIELD = "CRMBusinessDesc";

        public const string MATERIAL_FIELD = "Material";

        public const string PACKVOL_FIELD = "PackVol";

        public const string GROSSWEIGHT_FIELD = "GrossWeight";

        public const string SALEPRICE_FIELD = "SalePrice";

        public const string CONTAINER20LDG_FIELD = "Container20Ldg";

        public const string CONTAINER40LDG_FIELD = "Container40Ldg";

        public const string CONTAINER40HQLDG_FIELD = "Container40HQLdg";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// This is the deserialization path: the base class rebuilds the schema and rows, so also
        /// calling BuildDataTables here would try to add a duplicate table.
        /// </summary>
        public CRMBusinessData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMBusinessData() {
            this.BuildDataTables();
        }

        private void BuildDataTables() {
            DataTable tableCRMBusiness = new DataTable(CRMBusinessData.CRMBUSINESS_TABLE);
            DataColumnCollection columnCRMBusiness = tableCRMBusiness.Columns;
            columnCRMBusiness.Add(CRMBusinessData.CRMBUSINESSID_FIELD, typeof(string));
            columnCRMBusiness.Add(CRMBusinessData.CRMID_FIELD, typeof(string));
            columnCRMBusiness.Add(CRMBusinessData.CRMBUSINESSDESC_FIELD, typeof(string));
            columnCRMBusiness.Add(CRMBusinessData.MATERIAL_FIELD, typeof(string));
            // PackVol is typed int, while the weight, price and three container columns are
            // decimal. The DataRow indexer rejects, with an exception, any value that cannot be
            // converted to a column's type, and cells left unset read as DBNull.Value.
            columnCRMBusiness.Add(CRMBusinessData.PACKVOL_FIELD, typeof(int));
            columnCRMBusiness.Add(CRMBusinessData.GROSSWEIGHT_FIELD, typeof(decimal));
            columnCRMBusiness.Add(CRMBusinessData.SALEPRICE_FIELD, typeof(decimal));
            columnCRMBusiness.Add(CRMBusinessData.CONTAINER20LDG_FIELD, typeof(decimal));
            columnCRMBusiness.Add(CRMBusinessData.CONTAINER40LDG_FIELD, typeof(decimal));
            columnCRMBusiness.Add(CRMBusinessData.CONTAINER40HQLDG_FIELD, typeof(decimal));
            columnCRMBusiness.Add(CRMBusinessData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMBusiness);
        }
    }
}
