/*
 * Defines a DataSet with one sale table of 24 columns, each row tied to a CRM record through
 * CRMID. A row holds container counts, a carrier, a date, four reason flags, analysis text,
 * follow-up scheduling, principal and branch, creator, and status. The parameterless constructor
 * builds the columns in BuildDataTables, and the serialization constructor restores them from the
 * stream.
 */
namespace TALDAREN.Common.Data {
    
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMSaleData : DataSet {

        public const string CRMSALE_TABLE = "CRMSale";

        public const string CRMSALEID_FIELD = "CRMSaleID";

        public const string CRMID_FIELD = "CRMID";

        public const string CRMSALEDESC_FIELD = "CRMSaleDesc";

        /// <summary>
        /// This has the same column name as the key of CRMBusinessData, which lets a sale row be
        /// matched to a business row by value. No DataRelation enforces that the ID exists.
        /// </summary>
        public const string CRMBUSINESSID_FIELD = "CRMBusinessID";

        public const string CONTAINER20AMOUNT_FIELD = "Container20Amount";

        public const string CONTAINER40AMOUNT_FIELD = "Container40Amount";

        public const string CONTAINER40HQAMOUNT_FIELD = "Container40HQAmount";

        public const string CARRIERID_FIELD = "CarrierID";

        public const string LDGDATE_FIELD = "LdgDate";

        public const string FRPRICE_FIELD = "FRPrice";

        public const string FROPERATION_FIELD = "FROperation";

        public const string FRFILE_FIELD = "FRFile";

        public const string FROTHER_FIELD = "FROther";

        public const string OTHERREASONDESC_FIELD = "OtherReasonDesc";

        public const string SALEANALYSIS_FIELD = "SaleAnalysis";

        public const string CONTACTINTERVAL_FIELD = "ContactInterval";

        public const string NEXTCONTACTDATE_FIELD = "NextContactDate";

        public const string NEXTCONTACTBRIEF_FIELD = "NextContactBrief";

        public const string PRINCIPAL_FIELD = "Principal";

        public const string BRANCHID_FIELD = "BranchID";

        public const string CREATOR_FIELD = "Creator";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string CRMSALESTATUSID_FIELD = "CRMSaleStatusID";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Restores schema and rows through the base class. BuildDataTables is not called, since a
        /// second CRMSale table would make Tables.Add throw.
        /// </summary>
        public CRMSaleData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMSaleData() {
            this.BuildDataTables();
        }

        private void BuildDataTables() {
            DataTable tableCRMSale = new DataTable(CRMSaleData.CRMSALE_TABLE);
            DataColumnCollection columnCRMSale = tableCRMSale.Columns;
            columnCRMSale.Add(CRMSaleData.CRMSALEID_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.CRMID_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.CRMSALEDESC_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.CRMBUSINESSID_FIELD, typeof(string));
            // Container counts are int here, while CRMBusinessData keeps its container columns as
            // decimal. Values moved between them therefore pass through the column's type
            // conversion, and fractional parts cannot be kept here.
            columnCRMSale.Add(CRMSaleData.CONTAINER20AMOUNT_FIELD, typeof(int));
            columnCRMSale.Add(CRMSaleData.CONTAINER40AMOUNT_FIELD, typeof(int));
            columnCRMSale.Add(CRMSaleData.CONTAINER40HQAMOUNT_FIELD, typeof(int));
            columnCRMSale.Add(CRMSaleData.CARRIERID_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.LDGDATE_FIELD, typeof(System.DateTime));
            // The four FR flags are bool without defaults. A new row holds DBNull.Value in each,
            // which is neither true nor false, and a direct cast to bool throws.
            columnCRMSale.Add(CRMSaleData.FRPRICE_FIELD, typeof(bool));
            columnCRMSale.Add(CRMSaleData.FROPERATION_FIELD, typeof(bool));
            columnCRMSale.Add(CRMSaleData.FRFILE_FIELD, typeof(bool));
            columnCRMSale.Add(CRMSaleData.FROTHER_FIELD, typeof(bool));
            columnCRMSale.Add(CRMSaleData.OTHERREASONDESC_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.SALEANALYSIS_FIELD, typeof(string));
            // ContactInterval (int) and NextContactDate (DateTime) are independent columns; no
            // Expression derives the date from the interval.
            columnCRMSale.Add(CRMSaleData.CONTACTINTERVAL_FIELD, typeof(int));
            columnCRMSale.Add(CRMSaleData.NEXTCONTACTDATE_FIELD, typeof(System.DateTime));
            columnCRMSale.Add(CRMSaleData.NEXTCONTACTBRIEF_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.PRINCIPAL_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.BRANCHID_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.CREATOR_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.CREATETIME_FIELD, typeof(System.DateTime));
            columnCRMSale.Add(CRMSaleData.CRMSALESTATUSID_FIELD, typeof(string));
            columnCRMSale.Add(CRMSaleData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMSale);
        }
    }
}
