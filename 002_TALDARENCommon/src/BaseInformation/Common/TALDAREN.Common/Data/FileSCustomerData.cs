using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///  客户信息 数据集。
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	public class FileSCustomerData : DataSet
	{
		/// <summary>
		///  File 表名。
		/// </summary>
		public const string FILESCUSTOMER_TABLE = "File";

		/// <summary>
		///  业务人员 字段名。
		/// </summary>
		public const string TELSALES_FIELD = "TelSales";

		/// <summary>
		///  客户全名 字段名。
		/// </summary>
		public const string CUSTOMERNAME_FIELD = "CustomerName";

		/// <summary>
		///  负责人 字段名。
		/// </summary>
		public const string PRINCIPAL_FIELD = "Principal";

		/// <summary>
		///  电话 字段名。
		/// </summary>
		public const string CUSTOMERTEL_FIELD = "CustomerTel";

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
		///  Initializes a new instance of the FileSCustomerData class.
		/// </summary>
		public FileSCustomerData(): base()
		{
			// Only the parameterless constructor builds the schema. The deserializing constructor
			// gets its tables back from the stream through base(info, context). Building here as
			// well would try to add a second "File" table, and DataSet.Tables.Add throws
			// DuplicateNameException on a repeated table name.
			BuildDataTables();
		}

		/// <summary>
		///   Initializes a new instance of the FileSCustomerData class with the specified 
		///   System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
		/// </summary>
		/// <param name="info">
		///   The data needed to serialize or deserialize an object.
		/// </param>
		/// <param name="context">
		///   The source and destination of a given serialized stream.
		/// </param>
		public FileSCustomerData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		///   Build all DataTable objects.
		/// </summary>
		private void BuildDataTables()
		{
			// File Table.
			DataTable table = new DataTable(FILESCUSTOMER_TABLE);
			// The table is named "File", the same name the other File*Data sets use, so code that
			// reads Tables["File"] works on any of them.
			DataColumnCollection columns = table.Columns;
			// Every column is typed string, PrintDate included, so dates and numbers must be
			// formatted before they are stored. Ordinals follow this order, from TelSales at 0 to
			// PrintDate at 22. Code that reads by index shifts if a column is inserted in between.
			columns.Add(TELSALES_FIELD, typeof(System.String));
			columns.Add(CUSTOMERNAME_FIELD, typeof(System.String));
			columns.Add(PRINCIPAL_FIELD, typeof(System.String));
			columns.Add(CUSTOMERTEL_FIELD, typeof(System.String));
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
			// No primary key is set and every column allows DBNull, so the table accepts duplicate
			// or empty rows.
			this.Tables.Add(table);
		}
	}
}
