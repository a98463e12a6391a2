using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///  运输通知书 数据集。
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	public class FileShippingAdviceData : DataSet
	{
		/// <summary>
		///  File 表名。
		/// </summary>
		public const string FILESHIPPINGADVICE_TABLE = "File";

		/// <summary>
		///  作业号 字段名。
		/// </summary>
		public const string JOBID_FIELD = "JobID";

		/// <summary>
		///  订舱委托号 字段名。
		/// </summary>
		public const string SO_FIELD = "SO";

		/// <summary>
		///  分提单号 字段名。
		/// </summary>
		public const string HBLNO_FIELD = "HBLNO";

		/// <summary>
		///  主提单号 字段名。
		/// </summary>
		public const string MBLNO_FIELD = "MBLNO";

		/// <summary>
		///  起运港名称 字段名。
		/// </summary>
		public const string POL_FIELD = "POL";

		/// <summary>
		///  到达港名称 字段名。
		/// </summary>
		public const string POD_FIELD = "POD";

		/// <summary>
		///  离开日期 字段名。
		/// </summary>
		public const string ETD_FIELD = "ETD";

		/// <summary>
		///  到达日期 字段名。
		/// </summary>
		public const string ETA_FIELD = "ETA";

		/// <summary>
		///  订舱船名 字段名。
		/// </summary>
		public const string VESSELNAME_FIELD = "VesselName";

		/// <summary>
		///  船公司名称 字段名。
		/// </summary>
		public const string SHIPPINGLINE_FIELD = "ShippingLine";

		/// <summary>
		///  截柜日期 字段名。
		/// </summary>
		public const string CLOSINGDATE_FIELD = "ClosingDate";

		/// <summary>
		///  截报关日期 字段名。
		/// </summary>
		public const string CLEARANCEDATE_FIELD = "ClearanceDate";

		/// <summary>
		///  报关单号 字段名。
		/// </summary>
		public const string CAVNUMBER_FIELD = "CavNumber";

		/// <summary>
		///  目的地名称 字段名。
		/// </summary>
		public const string FINALDESTINATION_FIELD = "FinalDestination";

		/// <summary>
		///  集装箱描述 字段名。
		/// </summary>
		public const string CONTAINERINFO_FIELD = "ContainerInfo";

		/// <summary>
		///  箱容积 字段名。
		/// </summary>
		public const string CONTAINERVOLUME_FIELD = "ContainerVolume";

		/// <summary>
		///  毛利 字段名。
		/// </summary>
		public const string GROSSPROFIT_FIELD = "GrossProfit";

		/// <summary>
		///  委托单位名称 字段名。
		/// </summary>
		public const string CUSTOMER_FIELD = "Customer";

		/// <summary>
		///  代理船东名称 字段名。
		/// </summary>
		public const string AGENT_FIELD = "Agent";

		/// <summary>
		///  发货人名称 字段名。
		/// </summary>
		public const string SHIPPER_FIELD = "Shipper";

		/// <summary>
		///  收货人名称 字段名。
		/// </summary>
		public const string CONSIGNEE_FIELD = "Consignee";

		/// <summary>
		///  货物名称 字段名。
		/// </summary>
		public const string CARGO_FIELD = "Cargo";

		/// <summary>
		///  承运人名称 字段名。
		/// </summary>
		public const string CARRIER_FIELD = "Carrier";

		/// <summary>
		///  报关行名称 字段名。
		/// </summary>
		public const string CUSTOMSBROKER_FIELD = "CustomsBroker";

		/// <summary>
		///  快递名称 字段名。
		/// </summary>
		public const string EXPRESS_FIELD = "Express";

		/// <summary>
		///  委托单位英文名称 字段名。
		/// </summary>
		public const string CUSTOMEREN_FIELD = "CustomerEn";

		/// <summary>
		///  代理船东英文名称 字段名。
		/// </summary>
		public const string AGENTEN_FIELD = "AgentEn";

		/// <summary>
		///  发货人英文名称 字段名。
		/// </summary>
		public const string SHIPPEREN_FIELD = "ShipperEn";

		/// <summary>
		///  收货人英文名称 字段名。
		/// </summary>
		public const string CONSIGNEEEN_FIELD = "ConsigneeEn";

		/// <summary>
		///  货物英文名称 字段名。
		/// </summary>
		public const string CARGOEN_FIELD = "CargoEn";

		/// <summary>
		///  承运人英文名称 字段名。
		/// </summary>
		public const string CARRIEREN_FIELD = "CarrierEn";

		/// <summary>
		///  报关行英文名称 字段名。
		/// </summary>
		public const string CUSTOMSBROKEREN_FIELD = "CustomsBrokerEn";

		/// <summary>
		///  快递英文名称 字段名。
		/// </summary>
		public const string EXPRESSEN_FIELD = "ExpressEn";

		/// <summary>
		///  托运人信息 字段名。
		/// </summary>
		public const string SHIPPERINFO_FIELD = "ShipperInfo";

		/// <summary>
		///  收货人信息 字段名。
		/// </summary>
		public const string CONSIGNEEINFO_FIELD = "ConsigneeInfo";

		/// <summary>
		///  通知人名称 字段名。
		/// </summary>
		public const string NOTIFYPARTY_FIELD = "NotifyParty";

		/// <summary>
		///  最近结账日期 字段名。
		/// </summary>
		public const string SETTLEFLAGDATE_FIELD = "SettleFlagDate";

		/// <summary>
		///  所属分公司 字段名。
		/// </summary>
		public const string BRANCH_FIELD = "Branch";

		/// <summary>
		///  主责业务员 字段名。
		/// </summary>
		public const string PRINCIPAL_FIELD = "Principal";

		/// <summary>
		///  协同业务员 字段名。
		/// </summary>
		public const string COPRINCIPAL_FIELD = "CoPrincipal";

		/// <summary>
		///  客户联系人 字段名。
		/// </summary>
		public const string SALES_FIELD = "Sales";

		/// <summary>
		///  客户参考号 字段名。
		/// </summary>
		public const string REFERENCENO_FIELD = "ReferenceNo";

		/// <summary>
		///  可操作内勤 字段名。
		/// </summary>
		public const string AGENTPIC_FIELD = "AgentPIC";

		/// <summary>
		///  公司名称（英文） 字段名。
		/// </summary>
		public const string COMPANYNAMEEN_FIELD = "CompanyNameEN";

		/// <summary>
		///  日期 字段名。
		/// </summary>
		public const string DATE_FIELD = "Date";

		/// <summary>
		///  品名 字段名。
		/// </summary>
		public const string COMMODITY_FIELD = "Commodity";

		/// <summary>
		///  提单签发公司 字段名。
		/// </summary>
		public const string COMPANYOFISSUEBL_FIELD = "CompanyOfIssueBL";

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
		///  Initializes a new instance of the FileShippingAdviceData class.
		/// </summary>
		public FileShippingAdviceData(): base()
		{
			// Only this constructor builds the table. The deserializing constructor restores it
			// from the stream, and building it there too would add a second "File" table, which
			// throws DuplicateNameException.
			BuildDataTables();
		}

		/// <summary>
		///   Initializes a new instance of the FileShippingAdviceData class with the specified 
		///   System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
		/// </summary>
		/// <param name="info">
		///   The data needed to serialize or deserialize an object.
		/// </param>
		/// <param name="context">
		///   The source and destination of a given serialized stream.
		/// </param>
		public FileShippingAdviceData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		///   Build all DataTable objects.
		/// </summary>
		private void BuildDataTables()
		{
			// File Table.
			DataTable table = new DataTable(FILESHIPPINGADVICE_TABLE);
			// The table shares the name "File" with the other File*Data sets, so lookups by that
			// name work across them.
			DataColumnCollection columns = table.Columns;
			// JobID, SO, HBLNO and MBLNO take ordinals 0 to 3. Like every column here they are
			// strings.
			columns.Add(JOBID_FIELD, typeof(System.String));
			columns.Add(SO_FIELD, typeof(System.String));
			columns.Add(HBLNO_FIELD, typeof(System.String));
			columns.Add(MBLNO_FIELD, typeof(System.String));
			columns.Add(POL_FIELD, typeof(System.String));
			columns.Add(POD_FIELD, typeof(System.String));
			// ETD, ETA, ClosingDate and ClearanceDate are plain strings, as is SettleFlagDate
			// further down. The table makes no date check, and it sorts them as text, so a value
			// must already be in the form it should print in.
			columns.Add(ETD_FIELD, typeof(System.String));
			columns.Add(ETA_FIELD, typeof(System.String));
			columns.Add(VESSELNAME_FIELD, typeof(System.String));
			columns.Add(SHIPPINGLINE_FIELD, typeof(System.String));
			columns.Add(CLOSINGDATE_FIELD, typeof(System.String));
			columns.Add(CLEARANCEDATE_FIELD, typeof(System.String));
			columns.Add(CAVNUMBER_FIELD, typeof(System.String));
			columns.Add(FINALDESTINATION_FIELD, typeof(System.String));
			columns.Add(CONTAINERINFO_FIELD, typeof(System.String));
			// ContainerVolume and GrossProfit are strings too. Summing or comparing them needs
			// parsing first, because as text "9" sorts after "10".
			columns.Add(CONTAINERVOLUME_FIELD, typeof(System.String));
			columns.Add(GROSSPROFIT_FIELD, typeof(System.String));
			// The eight name columns from Customer to Express are mirrored, in the same order, by
			// the eight "En" columns that follow. A new party needs a column in both groups to
			// keep them paired by position.
			columns.Add(CUSTOMER_FIELD, typeof(System.String));
			columns.Add(AGENT_FIELD, typeof(System.String));
			columns.Add(SHIPPER_FIELD, typeof(System.String));
			columns.Add(CONSIGNEE_FIELD, typeof(System.String));
			columns.Add(CARGO_FIELD, typeof(System.String));
			columns.Add(CARRIER_FIELD, typeof(System.String));
			columns.Add(CUSTOMSBROKER_FIELD, typeof(System.String));
			columns.Add(EXPRESS_FIELD, typeof(System.String));
			columns.Add(CUSTOMEREN_FIELD, typeof(System.String));
			columns.Add(AGENTEN_FIELD, typeof(System.String));
			columns.Add(SHIPPEREN_FIELD, typeof(System.String));
			columns.Add(CONSIGNEEEN_FIELD, typeof(System.String));
			columns.Add(CARGOEN_FIELD, typeof(System.String));
			columns.Add(CARRIEREN_FIELD, typeof(System.String));
			columns.Add(CUSTOMSBROKEREN_FIELD, typeof(System.String));
			columns.Add(EXPRESSEN_FIELD, typeof(System.String));
			columns.Add(SHIPPERINFO_FIELD, typeof(System.String));
			columns.Add(CONSIGNEEINFO_FIELD, typeof(System.String));
			columns.Add(NOTIFYPARTY_FIELD, typeof(System.String));
			columns.Add(SETTLEFLAGDATE_FIELD, typeof(System.String));
			columns.Add(BRANCH_FIELD, typeof(System.String));
			// "Principal" here holds the 主责业务员 value. FileSCustomerData uses the same column name
			// for its 负责人 field, so the name alone does not tell which set a value came from.
			columns.Add(PRINCIPAL_FIELD, typeof(System.String));
			columns.Add(COPRINCIPAL_FIELD, typeof(System.String));
			columns.Add(SALES_FIELD, typeof(System.String));
			columns.Add(REFERENCENO_FIELD, typeof(System.String));
			columns.Add(AGENTPIC_FIELD, typeof(System.String));
			columns.Add(COMPANYNAMEEN_FIELD, typeof(System.String));
			columns.Add(DATE_FIELD, typeof(System.String));
			columns.Add(COMMODITY_FIELD, typeof(System.String));
			columns.Add(COMPANYOFISSUEBL_FIELD, typeof(System.String));
			// From CompanyName onward, the branch columns, the operator columns and PrintDate
			// match FileSCustomerData and FileTaxInvoiceData in name, type and order. One routine
			// can therefore fill this block in any of the three sets, and changing one set means
			// changing all three.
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
			// The table has 66 columns, so PrintDate sits at ordinal 65. No primary key is set and
			// DBNull is allowed everywhere, so duplicate or partly empty rows are accepted.
			this.Tables.Add(table);
		}
	}
}
