/*
 * Builds an untyped DataSet whose parameterless constructor creates one table of six string
 * columns named by the public constants, while the serialization constructor lets the DataSet base
 * restore the table from the stream.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///		表示数据库表结构信息
	/// </summary>
	[Serializable]
	[DesignerCategory("Code")]
	public class TaxInvoiceDetailData: DataSet
	{
        public const string TAXINVOICEDETAIL_TABLE = "TaxInvoiceDetail";

        public const string BLNO_FIELD = "BLNO";
        public const string DETAILSOFCHARGE_FIELD = "DetailsOfCharge";
        public const string QUANTITY_FIELD = "Quantity";
        public const string RATE_FIELD = "Rate";
        public const string AMOUNTCHARGED_FIELD = "AmountCharged";
        public const string REMARKS_FIELD = "Remarks";

        /// <summary>
        /// Does not call BuildDataTables; the columns come from the serialized data.
        /// </summary>
        public TaxInvoiceDetailData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        public TaxInvoiceDetailData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(TAXINVOICEDETAIL_TABLE);
            DataColumnCollection cols = tbl.Columns;

            // Quantity, Rate and AmountCharged are strings as well, so they sort as text ("10"
            // before "9") and must be parsed before any arithmetic.
            cols.Add(BLNO_FIELD, typeof(string));
            cols.Add(DETAILSOFCHARGE_FIELD, typeof(string));
            cols.Add(QUANTITY_FIELD, typeof(string));
            cols.Add(RATE_FIELD, typeof(string));
            cols.Add(AMOUNTCHARGED_FIELD, typeof(string));
            cols.Add(REMARKS_FIELD, typeof(string));

            // Added once; a repeat would throw DuplicateNameException.
            Tables.Add(tbl);
        }
    }
}
