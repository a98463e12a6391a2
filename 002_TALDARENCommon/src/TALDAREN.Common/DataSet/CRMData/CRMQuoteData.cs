/*
 * Defines a DataSet with one quote table. Each row ties a fee type, a description and a decimal
 * amount to a CRM record, along with who created it and when. It has the same CRMID, FeeTypeID,
 * Amount and Memo columns as CRMPriceData, plus QuoteDesc, Creator and CreateTime. The
 * parameterless constructor builds them, and the serialization constructor restores them.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMQuoteData : DataSet {

        public const string CRMQUOTE_TABLE = "CRMQuote";

        public const string CRMQUOTEID_FIELD = "CRMQuoteID";

        public const string CRMID_FIELD = "CRMID";

        public const string FEETYPEID_FIELD = "FeeTypeID";

        public const string QUOTEDESC_FIELD = "QuoteDesc";

        public const string AMOUNT_FIELD = "Amount";

        public const string CREATOR_FIELD = "Creator";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Deserialization constructor: BuildDataTables is skipped because the base class has
        /// already added the table.
        /// </summary>
        public CRMQuoteData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMQuoteData() {
            this.BuildDataTables();
        }

        private void BuildDataTables() {
            DataTable tableCRMQuote = new DataTable(CRMQuoteData.CRMQUOTE_TABLE);
            DataColumnCollection columnCRMQuote = tableCRMQuote.Columns;
            columnCRMQuote.Add(CRMQuoteData.CRMQUOTEID_FIELD, typeof(string));
            columnCRMQuote.Add(CRMQuoteData.CRMID_FIELD, typeof(string));
            columnCRMQuote.Add(CRMQuoteData.FEETYPEID_FIELD, typeof(string));
            columnCRMQuote.Add(CRMQuoteData.QUOTEDESC_FIELD, typeof(string));
            columnCRMQuote.Add(CRMQuoteData.AMOUNT_FIELD, typeof(decimal));
            columnCRMQuote.Add(CRMQuoteData.CREATOR_FIELD, typeof(string));
            // CreateTime is a DateTime column with no default, so it stays DBNull until the caller
            // sets it.
            columnCRMQuote.Add(CRMQuoteData.CREATETIME_FIELD, typeof(System.DateTime));
            columnCRMQuote.Add(CRMQuoteData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMQuote);
        }
    }
}
