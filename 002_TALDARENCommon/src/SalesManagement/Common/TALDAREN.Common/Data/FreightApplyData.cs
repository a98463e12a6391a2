using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///  运价申请单 数据集。
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	public class FreightApplyData : DataSet
	{
		/// <summary>
		///  FreightApply 表名。
		/// </summary>
		public const string FREIGHTAPPLY_TABLE = "FreightApply";

		/// <summary>
		///  运价申请单编号 字段名。
		/// </summary>
		public const string FREIGHTAPPLYID_FIELD = "FreightApplyID";

		/// <summary>
		///  客户名 字段名。
		/// </summary>
		public const string CUSTOMERNAME_FIELD = "CustomerName";

		/// <summary>
		///  客户联系人 字段名。
		/// </summary>
		public const string CUSTOMERCONTACT_FIELD = "CustomerContact";

		/// <summary>
		///  客户电话 字段名。
		/// </summary>
		public const string CUSTOMERTEL_FIELD = "CustomerTel";

		/// <summary>
		///  客户传真 字段名。
		/// </summary>
		public const string CUSTOMERFAX_FIELD = "CustomerFax";

		/// <summary>
		///  客户手机 字段名。
		/// </summary>
		public const string CUSTOMERMOBILE_FIELD = "CustomerMobile";

		/// <summary>
		///  客户电子邮件 字段名。
		/// </summary>
		public const string CUSTOMEREMAIL_FIELD = "CustomerEmail";

		/// <summary>
		///  客户MSN 字段名。
		/// </summary>
		public const string CUSTOMERMSN_FIELD = "CustomerMsn";

		/// <summary>
		///  起运港 字段名。
		/// </summary>
		public const string POL_FIELD = "POL";

		/// <summary>
		///  到达港 字段名。
		/// </summary>
		public const string POD_FIELD = "POD";

		/// <summary>
		///  箱类 字段名。
		/// </summary>
		public const string CONTAINERSIZEID_FIELD = "ContainerSizeID";

		/// <summary>
		///  申请运价 字段名。
		/// </summary>
		public const string APPLYFREIGHT_FIELD = "ApplyFreight";

		/// <summary>
		///  录入时间 字段名。
		/// </summary>
		public const string CREATETIME_FIELD = "CreateTime";

		/// <summary>
		///  备注 字段名。
		/// </summary>
		public const string MEMO_FIELD = "Memo";

		/// <summary>
		///  Initializes a new instance of the FreightApplyData class.
		/// </summary>
		public FreightApplyData(): base()
		{
			// Only this constructor builds the table. The deserializing constructor restores it
			// through base(info, context), and a second build there would add a duplicate
			// "FreightApply" table and throw.
			BuildDataTables();
		}

		/// <summary>
		///   Initializes a new instance of the FreightApplyData class with the specified 
		///   System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
		/// </summary>
		/// <param name="info">
		///   The data needed to serialize or deserialize an object.
		/// </param>
		/// <param name="context">
		///   The source and destination of a given serialized stream.
		/// </param>
		public FreightApplyData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		///   Build all DataTable objects.
		/// </summary>
		private void BuildDataTables()
		{
			// FreightApply Table.
			DataTable table = new DataTable(FREIGHTAPPLY_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(FREIGHTAPPLYID_FIELD, typeof(System.String));
			columns.Add(CUSTOMERNAME_FIELD, typeof(System.String));
			columns.Add(CUSTOMERCONTACT_FIELD, typeof(System.String));
			columns.Add(CUSTOMERTEL_FIELD, typeof(System.String));
			columns.Add(CUSTOMERFAX_FIELD, typeof(System.String));
			columns.Add(CUSTOMERMOBILE_FIELD, typeof(System.String));
			columns.Add(CUSTOMEREMAIL_FIELD, typeof(System.String));
			columns.Add(CUSTOMERMSN_FIELD, typeof(System.String));
			columns.Add(POL_FIELD, typeof(System.String));
			columns.Add(POD_FIELD, typeof(System.String));
			columns.Add(CONTAINERSIZEID_FIELD, typeof(System.String));
			// ApplyFreight is Decimal and CreateTime is DateTime, unlike the string columns around
			// them. A value that cannot convert to those types throws when assigned, and both
			// columns still accept DBNull.
			columns.Add(APPLYFREIGHT_FIELD, typeof(System.Decimal));
			columns.Add(CREATETIME_FIELD, typeof(System.DateTime));
			columns.Add(MEMO_FIELD, typeof(System.String));
			// No primary key is set, so the table does not check FreightApplyID for duplicates.
			this.Tables.Add(table);
		}
	}
}
