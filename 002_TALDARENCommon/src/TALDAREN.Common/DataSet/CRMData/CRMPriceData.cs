/*
 * Defines a DataSet with one price table listing fee amounts per CRM record, each row pairing a
 * FeeTypeID with a decimal Amount. Only the parameterless constructor builds the schema;
 * deserialization restores it through the base class.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMPriceData : DataSet {

        public const string CRMPRICE_TABLE = "CRMPrice";

        public const string CRMPRICEID_FIELD = "CRMPriceID";

        public const string CRMID_FIELD = "CRMID";

        public const string FEETYPEID_FIELD = "FeeTypeID";

        public const string AMOUNT_FIELD = "Amount";

        public const string MEMO_FIELD = "Memo";

        public CRMPriceData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMPriceData() {
            this.BuildDataTables();
        }

        private void BuildDataTables() {
            DataTable tableCRMPrice = new DataTable(CRMPriceData.CRMPRICE_TABLE);
            DataColumnCollection columnCRMPrice = tableCRMPrice.Columns;
            columnCRMPrice.Add(CRMPriceData.CRMPRICEID_FIELD, typeof(string));
            columnCRMPrice.Add(CRMPriceData.CRMID_FIELD, typeof(string));
            columnCRMPrice.Add(CRMPriceData.FEETYPEID_FIELD, typeof(string));
            // Amount is decimal with no default, so a new row holds DBNull there, and summing must
            // skip or convert such cells. No constraint prevents two rows with the same CRMID and
            // FeeTypeID.
            columnCRMPrice.Add(CRMPriceData.AMOUNT_FIELD, typeof(decimal));
            columnCRMPrice.Add(CRMPriceData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMPrice);
        }
    }
}
