/*
 * Holds a key-value table of system parameters, built by the parameterless constructor from the
 * SysParmID, SysParmValue and Memo column constants, alongside other public constants (format
 * strings, integer lengths, parameter keys and interface texts) that nothing in this class reads.
 * The serialization constructor lets the DataSet base rebuild the table from the stream instead.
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
	public class SysParmData: DataSet
	{
        /// <summary>
        /// Custom DateTime format strings with no year: 5 March at 14:07 formats as "03-05" and
        /// "03-05 14:07", with HH giving the 24-hour clock, so dates from different years look
        /// alike.
        /// </summary>
        public const string SP_FORMATDATE = "MM-dd";
        public const string SP_FORMATTIME = "MM-dd HH:mm";

        /// <summary>
        /// Integer constants not read anywhere in this class.
        /// </summary>
        public const int SP_LENGTHTIME = 80;
        public const int SP_LENGTHID = 50;
        public const int SP_LENGTHNAME = 50;
        public const int SP_LENGTHSTATUS = 50;
        public const int SP_LENGTHSITE = 50;

        /// <summary>
        /// INITIALIZEFLAG_TRUE and INITIALIZEFLAG_FALSE are upper-case text; an ordinal string
        /// comparison would treat "true" as different from "TRUE".
        /// </summary>
        public const string SP_INITIALIZEFLAG = "InitializeFlag";
        public const string INITIALIZEFLAG_TRUE = "TRUE";
        public const string INITIALIZEFLAG_FALSE = "FALSE";

        public const string SP_COMPANYNAME = "CompanyName";
        public const string SP_COMPANYNAMEEN = "CompanyNameEN";
        public const string SP_COMPANYADDRESS = "CompanyAddress";
        public const string SP_COMPANYBANK = "CompanyBank";
        public const string SP_COMPANYACCOUNT = "CompanyAccount";

        public const string SP_LICENSENUMBER = "LicenseNumber";
        public const string SP_LICENSECODE = "LicenseCode";

        public const string SP_MAILSERVER = "MailServer";
        public const string SP_MAILUSER = "MailUser";
        public const string SP_MAILPASSWD = "MailPasswd";

        public const string SP_BILLTITLE = "BillTitle";
        public const string SP_BILLADINFO = "BillAdInfo";

        public const string SP_DEFAULTPASSWD = "DefaultPasswd";

        public const string SP_PERIOD = "Period";
        public const string SP_ACCOUNTGROUP = "AccountGroup";
        public const string SP_FUNDINCOMEGROUP = "FundIncomeGroup";
        public const string SP_FUNDPAYMENTGROUP = "FundPaymentGroup";

        public const string SP_PREPARE = "Prepare";
        public const string SP_INCOMEDEBIT = "IncomeDebit";
        public const string SP_INCOMECREDIT = "IncomeCredit";
        public const string SP_PAYMENTDEBIT = "PaymentDebit";
        public const string SP_PAYMENTCREDIT = "PaymentCredit";
        public const string SP_FUNDINCOMECREDIT = "FundIncomeCredit";
        public const string SP_FUNDPAYMENTDEBIT = "FundPaymentDebit";
        public const string SP_INCOMEMORE = "IncomeMore";
        public const string SP_INCOMELESS = "IncomeLess";
        public const string SP_PAYMORE = "PayMore";
        public const string SP_PAYLESS = "PayLess";
        public const string SP_BANKCOMMISION = "BankCommision";
        public const string SP_PREPAY = "Prepay";

        public const string SP_ISPREVIEWBEFOREPRINT = "IsPreviewBeforePrint";

        public const string SP_AUTHORIEDSWITCH = "AuthoriedSwitch";

        public const string SP_TAXINVOICEITEM = "TaxInvoiceItem";

        public const string SP_ISCREDITCONTROL = "IsCreditControl";
        /// <summary>
        /// Chinese caption and message texts, not read by this class.
        /// </summary>
        public const string DIALOG_INFOMATION = "提示";

        public const string DIALOG_QUESTION = "选择";
        public const string DIALOG_ERROR = "错误";

        public const string MSG_ERROR = "系统发生错误，请立即通知系统管理员！";
        public const string MESSAGE_ADMIN = "请查看日志或与系统管理员联系！";
        public const string TITLE_GROUPBY = "将列标题拖动到该处以对该列进行分组！";

        /// <summary>
        /// FileDialog.Filter syntax of display text and pattern pairs separated by '|': here two
        /// pairs, so FilterIndex 1 selects *.xls and 2 selects *.*.
        /// </summary>
        public const string EXPORT_FILTER = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
        public const string EXPORT_MESSAGE = "导出文件成功！";

        public const string SYSPARM_TABLE = "SysParm";

        public const string SYSPARMID_FIELD = "SysParmID";
        public const string SYSPARMVALUE_FIELD = "SysParmValue";
        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Does not call BuildDataTables; the table comes only from the serialized data.
        /// </summary>
        public SysParmData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        public SysParmData()
		{
            BuildDataTables();
		}

        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(SYSPARM_TABLE);
            // Three string columns give a key-value layout with SysParmID at index 0, SysParmValue
            // at 1 and Memo at 2; every value is stored as text, so a reader must parse numbers or
            // dates itself.
            DataColumnCollection cols = tbl.Columns;

            cols.Add(SYSPARMID_FIELD, typeof(string));
            cols.Add(SYSPARMVALUE_FIELD, typeof(string));
            cols.Add(MEMO_FIELD, typeof(string));

            Tables.Add(tbl);
        }
    }
}
