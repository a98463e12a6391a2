/*
 * Builds an untyped DataSet with one table of tax-invoice statistics; the public constants name
 * the table and its 16 columns. The parameterless constructor creates the table, adds the columns
 * in order and attaches it, while the serialization constructor lets the DataSet base rebuild the
 * tables from the stream.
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
	public class StatTaxInvoiceData: DataSet
	{
        public const string STATTAXINVOICE_TABLE = "StatTaxInvoice";

        public const string TAXINVOICEID_FIELD = "TaxInvoiceID";
        public const string COAGENTID_FIELD = "CoagentID";

        public const string MONEYTYPEID_FIELD = "MoneyTypeID";
        public const string AMOUNT_FIELD = "Amount";

        public const string JOBIDINFO_FIELD = "JobIDInfo";
        public const string INVOICENOINFO_FIELD = "InvoiceNoInfo";

        public const string TAXINVOICENO_FIELD = "TaxInvoiceNo";
        public const string PAYER_FIELD = "Payer";

        public const string TEMPLATEID_FIELD = "TemplateID";

        public const string BRANCHID_FIELD = "BranchID";
        public const string CREATOR_FIELD = "Creator";
        public const string CREATETIME_FIELD = "CreateTime";

        public const string TAXINVOICESTATUSID_FIELD = "TaxInvoiceStatusID";
        public const string FUNDSUMRMB_FIELD = "FundSumRMB";
        public const string TAXINVOICEFUNDSTATUS_FIELD = "TaxInvoiceFundStatus";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Does not call BuildDataTables; the columns come only from the serialized data.
        /// </summary>
        public StatTaxInvoiceData(SerializationInfo info, 
                 StreamingContext context) : base(info, context)
        {
        }

        public StatTaxInvoiceData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(STATTAXINVOICE_TABLE);
            // Order fixes ordinals: TaxInvoiceID is index 0 and Memo index 15.
            DataColumnCollection cols = tbl.Columns;

            cols.Add(TAXINVOICEID_FIELD, typeof(string));
            cols.Add(COAGENTID_FIELD, typeof(string));
            cols.Add(MONEYTYPEID_FIELD, typeof(string));
            // Amount and FundSumRMB are decimal, so assigning text that does not convert to a
            // number throws ArgumentException; CreateTime is DateTime, and every other column
            // holds strings.
            cols.Add(AMOUNT_FIELD, typeof(decimal));

            cols.Add(JOBIDINFO_FIELD, typeof(string));
            cols.Add(INVOICENOINFO_FIELD, typeof(string));

            cols.Add(TAXINVOICENO_FIELD, typeof(string));
            cols.Add(PAYER_FIELD, typeof(string));

            cols.Add(TEMPLATEID_FIELD, typeof(string));

            cols.Add(BRANCHID_FIELD, typeof(string));
            cols.Add(CREATOR_FIELD, typeof(string));
            cols.Add(CREATETIME_FIELD, typeof(DateTime));
            cols.Add(TAXINVOICESTATUSID_FIELD, typeof(string));

            cols.Add(FUNDSUMRMB_FIELD, typeof(decimal));
            cols.Add(TAXINVOICEFUNDSTATUS_FIELD, typeof(string));

            cols.Add(MEMO_FIELD, typeof(string));

            // Added last, once per instance; calling BuildDataTables again would throw
            // DuplicateNameException for the repeated table name.
            Tables.Add(tbl);
        }
    }
}
