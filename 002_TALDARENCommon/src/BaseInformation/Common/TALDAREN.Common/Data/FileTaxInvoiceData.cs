using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///  税务专用发票 数据集。
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	public class FileTaxInvoiceData : DataSet
	{
		/// <summary>
		///  File 表名。
		/// </summary>
		public const string FILETAXINVOICE_TABLE = "File";

		/// <summary>
		///  发票号码 字段名。
		/// </summary>
		public const string TAXINVOICENO_FIELD = "TaxInvoiceNo";

		/// <summary>
		///  抬头付款人 字段名。
		/// </summary>
		public const string PAYER_FIELD = "Payer";

		/// <summary>
		///  开票日期 字段名。
		/// </summary>
		public const string DATEISSUED_FIELD = "DateIssued";

		/// <summary>
		///  开户银行 字段名。
		/// </summary>
		public const string BANK_FIELD = "Bank";

		/// <summary>
		///  船名 字段名。
		/// </summary>
		public const string VESSEL_FIELD = "Vessel";

		/// <summary>
		///  到达日期 字段名。
		/// </summary>
		public const string DATEARRIVAL_FIELD = "DateArrival";

		/// <summary>
		///  帐户 字段名。
		/// </summary>
		public const string BANKACCOUNT_FIELD = "BankAccount";

		/// <summary>
		///  起始地 字段名。
		/// </summary>
		public const string ORIGIN_FIELD = "Origin";

		/// <summary>
		///  装货港 字段名。
		/// </summary>
		public const string LOADPORT_FIELD = "LoadPort";

		/// <summary>
		///  卸货港 字段名。
		/// </summary>
		public const string DISPORT_FIELD = "DisPort";

		/// <summary>
		///  目的地 字段名。
		/// </summary>
		public const string DESTINATION_FIELD = "Destination";

		/// <summary>
		///  合计（大写） 字段名。
		/// </summary>
		public const string TOTALINCAPITAL_FIELD = "TotalInCapital";

		/// <summary>
		///  合计金额 字段名。
		/// </summary>
		public const string LUMPSUM_FIELD = "LumpSum";

		/// <summary>
		///  发票信息 字段名。
		/// </summary>
		public const string FEEJOBID_FIELD = "FeeJobID";

		/// <summary>
		///  发票信息 字段名。
		/// </summary>
		public const string FEEDETAIL_FIELD = "FeeDetail";

		/// <summary>
		///  发票信息 字段名。
		/// </summary>
		public const string FEEAMOUNT_FIELD = "FeeAmount";

		/// <summary>
		///  发票信息 字段名。
		/// </summary>
		public const string FEEMEMO_FIELD = "FeeMemo";

		/// <summary>
		///  公章 字段名。
		/// </summary>
		public const string BUSINESSSEAL_FIELD = "BusinessSeal";

		/// <summary>
		///  地址 字段名。
		/// </summary>
		public const string ADDRESS_FIELD = "Address";

		/// <summary>
		///  电话 字段名。
		/// </summary>
		public const string TEL_FIELD = "Tel";

		/// <summary>
		///  提单签发公司的营业执照号码 字段名。
		/// </summary>
		public const string BUSINESSLICENSENO_FIELD = "BusinessLicenseNo";

		/// <summary>
		///  提单签发公司的税务登记号码 字段名。
		/// </summary>
		public const string TAXREGISTRYNO_FIELD = "TaxRegistryNo";

		/// <summary>
		///  开票人 字段名。
		/// </summary>
		public const string ISSUEDBY_FIELD = "IssuedBy";

		/// <summary>
		///  复核人 字段名。
		/// </summary>
		public const string CHECKEDBY_FIELD = "CheckedBY";

		/// <summary>
		///  公司名称 字段名。
		/// </summary>
		public const string COMPANYNAME_FIELD = "CompanyName";

		/// <summary>
		///  分公司缩写 字段名。
		/// </summary>
		public const string BRANCHSHORT_FIELD = "BranchShort";

		/// <summary>
		///  分公司名称 字段名。
		/// </summary>
		public const string BRANCHNAME_FIELD = "BranchName";

		/// <summary>
		///  分公司英文名称 字段名。
		/// </summary>
		public const string BRANCHNAMEEN_FIELD = "BranchNameEN";

		/// <summary>
		///  分公司地址 字段名。
		/// </summary>
		public const string BRANCHADDRESS_FIELD = "BranchAddress";

		/// <summary>
		///  分公司英文地址 字段名。
		/// </summary>
		public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";

		/// <summary>
		///  分公司负责人 字段名。
		/// </summary>
		public const string BRANCHMANAGER_FIELD = "BranchManager";

		/// <summary>
		///  分公司电话 字段名。
		/// </summary>
		public const string BRANCHTEL_FIELD = "BranchTel";

		/// <summary>
		///  分公司传真 字段名。
		/// </summary>
		public const string BRANCHFAX_FIELD = "BranchFax";

		/// <summary>
		///  分公司手机 字段名。
		/// </summary>
		public const string BRANCHMOBILE_FIELD = "BranchMobile";

		/// <summary>
		///  分公司电子邮箱 字段名。
		/// </summary>
		public const string BRANCHEMAIL_FIELD = "BranchEmail";

		/// <summary>
		///  操作人员编号 字段名。
		/// </summary>
		public const string OPERATORID_FIELD = "OperatorID";

		/// <summary>
		///  操作人员姓名 字段名。
		/// </summary>
		public const string OPERATORNAME_FIELD = "OperatorName";

		/// <summary>
		///  操作人员电话 字段名。
		/// </summary>
		public const string OPERATORTEL_FIELD = "OperatorTel";

		/// <summary>
		///  操作人员传真 字段名。
		/// </summary>
		public const string OPERATORFAX_FIELD = "OperatorFax";

		/// <summary>
		///  操作人员手机 字段名。
		/// </summary>
		public const string OPERATORMOBILE_FIELD = "OperatorMobile";

		/// <summary>
		///  操作人员电子邮箱 字段名。
		/// </summary>
		public const string OPERATOREMAIL_FIELD = "OperatorEmail";

		/// <summary>
		///  操作人员MSN 字段名。
		/// </summary>
		public const string OPERATORMSN_FIELD = "OperatorMsn";

		/// <summary>
		///  打印日期 字段名。
		/// </summary>
		public const string PRINTDATE_FIELD = "PrintDate";

		/// <summary>
		///  Initializes a new instance of the FileTaxInvoiceData class.
		/// </summary>
		public FileTaxInvoiceData(): base()
		{
			// Only this constructor builds the table. The deserializing constructor gets it back
			// through base(info, context), and building it again there would add a second "File"
			// table and throw DuplicateNameException.
			BuildDataTables();
		}

		/// <summary>
		///   Initializes a new instance of the FileTaxInvoiceData class with the specified 
		///   System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
		/// </summary>
		/// <param name="info">
		///   The data needed to serialize or deserialize an object.
		/// </param>
		/// <param name="context">
		///   The source and destination of a given serialized stream.
		/// </param>
		public FileTaxInvoiceData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		///   Build all DataTable objects.
		/// </summary>
		private void BuildDataTables()
		{
			// File Table.
			DataTable table = new DataTable(FILETAXINVOICE_TABLE);
			// The table is named "File", like the other File*Data sets.
			DataColumnCollection columns = table.Columns;
			columns.Add(TAXINVOICENO_FIELD, typeof(System.String));
			columns.Add(PAYER_FIELD, typeof(System.String));
			// DateIssued and DateArrival are strings, so the table does no date checking. They
			// must be stored already formatted.
			columns.Add(DATEISSUED_FIELD, typeof(System.String));
			columns.Add(BANK_FIELD, typeof(System.String));
			columns.Add(VESSEL_FIELD, typeof(System.String));
			columns.Add(DATEARRIVAL_FIELD, typeof(System.String));
			columns.Add(BANKACCOUNT_FIELD, typeof(System.String));
			columns.Add(ORIGIN_FIELD, typeof(System.String));
			columns.Add(LOADPORT_FIELD, typeof(System.String));
			columns.Add(DISPORT_FIELD, typeof(System.String));
			columns.Add(DESTINATION_FIELD, typeof(System.String));
			// TotalInCapital and LumpSum are both text, and the table does not check that they
			// agree. Any LumpSum string is accepted next to any capital-amount text.
			columns.Add(TOTALINCAPITAL_FIELD, typeof(System.String));
			columns.Add(LUMPSUM_FIELD, typeof(System.String));
			// FeeJobID, FeeDetail, FeeAmount and FeeMemo each hold one string per row. FeeAmount
			// is not numeric, so totals over it need parsing first.
			columns.Add(FEEJOBID_FIELD, typeof(System.String));
			columns.Add(FEEDETAIL_FIELD, typeof(System.String));
			columns.Add(FEEAMOUNT_FIELD, typeof(System.String));
			columns.Add(FEEMEMO_FIELD, typeof(System.String));
			// BusinessSeal is typed string, so only text can be stored in it.
			columns.Add(BUSINESSSEAL_FIELD, typeof(System.String));
			columns.Add(ADDRESS_FIELD, typeof(System.String));
			columns.Add(TEL_FIELD, typeof(System.String));
			columns.Add(BUSINESSLICENSENO_FIELD, typeof(System.String));
			columns.Add(TAXREGISTRYNO_FIELD, typeof(System.String));
			columns.Add(ISSUEDBY_FIELD, typeof(System.String));
			// The stored name is "CheckedBY". A lookup by "CheckedBy" still finds it because
			// DataColumnCollection falls back to a case-insensitive match.
			columns.Add(CHECKEDBY_FIELD, typeof(System.String));
			// The shared branch, operator and PrintDate block starts here at ordinal 24 and ends
			// with PrintDate at 42. It matches FileSCustomerData and FileShippingAdviceData in
			// name and order.
			columns.Add(COMPANYNAME_FIELD, typeof(System.String));
			columns.Add(BRANCHSHORT_FIELD, typeof(System.String));
			columns.Add(BRANCHNAME_FIELD, typeof(System.String));
			columns.Add(BRANCHNAMEEN_FIELD, typeof(System.String));
			columns.Add(BRANCHADDRESS_FIELD, typeof(System.String));
			columns.Add(BRANCHADDRESSEN_FIELD, typeof(System.String));
			columns.Add(BRANCHMANAGER_FIELD, typeof(System.String));
			columns.Add(BRANCHTEL_FIELD, typeof(System.String));
			columns.Add(BRANCHFAX_FIELD, typeof(System.String));
			columns.Add(BRANCHMOBILE_FIELD, typeof(System.String));
			columns.Add(BRANCHEMAIL_FIELD, typeof(System.String));
			columns.Add(OPERATORID_FIELD, typeof(System.String));
			columns.Add(OPERATORNAME_FIELD, typeof(System.String));
			columns.Add(OPERATORTEL_FIELD, typeof(System.String));
			columns.Add(OPERATORFAX_FIELD, typeof(System.String));
			columns.Add(OPERATORMOBILE_FIELD, typeof(System.String));
			columns.Add(OPERATOREMAIL_FIELD, typeof(System.String));
			columns.Add(OPERATORMSN_FIELD, typeof(System.String));
			columns.Add(PRINTDATE_FIELD, typeof(System.String));
			// No primary key is set, so duplicate invoice numbers are not rejected by the table.
			this.Tables.Add(table);
		}
	}
}
