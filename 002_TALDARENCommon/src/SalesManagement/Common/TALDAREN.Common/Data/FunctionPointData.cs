using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///  功能点 数据集。
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	public class FunctionPointData : DataSet
	{
		/// <summary>
		///  FunctionPoint 表名。
		/// </summary>
		public const string FUNCTIONPOINT_TABLE = "FunctionPoint";

		/// <summary>
		///  功能点编码 字段名。
		/// </summary>
		public const string FUNCTIONPOINTID_FIELD = "FunctionPointID";

		/// <summary>
		///  功能点名称 字段名。
		/// </summary>
		public const string FUNCTIONPOINTNAME_FIELD = "FunctionPointName";

		/// <summary>
		///  产品编号 字段名。
		/// </summary>
		public const string PRODUCTID_FIELD = "ProductID";

		/// <summary>
		///  模块编码 字段名。
		/// </summary>
		public const string MODULEID_FIELD = "ModuleID";

		/// <summary>
		///  窗口 字段名。
		/// </summary>
		public const string WINDOWS_FIELD = "Windows";

		/// <summary>
		///  负责人 字段名。
		/// </summary>
		public const string PRINCIPAL_FIELD = "Principal";

		/// <summary>
		///  功能点描述 字段名。
		/// </summary>
		public const string FUNCTIONPOINTDESC_FIELD = "FunctionPointDesc";

		/// <summary>
		///  使用指南 字段名。
		/// </summary>
		public const string USEGUIDE_FIELD = "UseGuide";

		/// <summary>
		///  优先级编码 字段名。
		/// </summary>
		public const string PRILEVELID_FIELD = "PriLevelID";

		/// <summary>
		///  估计工作量 字段名。
		/// </summary>
		public const string ESTWORKLOAD_FIELD = "EstWorkload";

		/// <summary>
		///  累计工作量 字段名。
		/// </summary>
		public const string ACCUWORKLOAD_FIELD = "AccuWorkload";

		/// <summary>
		///  公开发 字段名。
		/// </summary>
		public const string ISPUBLIC_FIELD = "IsPublic";

		/// <summary>
		///  功能状态 字段名。
		/// </summary>
		public const string SHOWPROGRESS_FIELD = "ShowProgress";

		/// <summary>
		///  实际工作量 字段名。
		/// </summary>
		public const string ACTUALWORKLOAD_FIELD = "ActualWorkload";

		/// <summary>
		///  是否已申请 字段名。
		/// </summary>
		public const string ISAPPLY_FIELD = "IsApply";

		/// <summary>
		///  申请人 字段名。
		/// </summary>
		public const string APPLYID_FIELD = "ApplyID";

		/// <summary>
		///  申请时间 字段名。
		/// </summary>
		public const string APPLYTIME_FIELD = "ApplyTime";

		/// <summary>
		///  是否已审核 字段名。
		/// </summary>
		public const string ISAPPROVAL_FIELD = "IsApproval";

		/// <summary>
		///  审核人 字段名。
		/// </summary>
		public const string APPROVALID_FIELD = "ApprovalID";

		/// <summary>
		///  审核时间 字段名。
		/// </summary>
		public const string APPROVALTIME_FIELD = "ApprovalTime";

		/// <summary>
		///  发布计划编码 字段名。
		/// </summary>
		public const string RELEASEPLANID_FIELD = "ReleasePlanID";

		/// <summary>
		///  备注 字段名。
		/// </summary>
		public const string MEMO_FIELD = "Memo";

		/// <summary>
		///  Initializes a new instance of the FunctionPointData class.
		/// </summary>
		public FunctionPointData(): base()
		{
			// Only this constructor builds the table. The deserializing constructor restores it
			// through base(info, context), and a second build would add a duplicate
			// "FunctionPoint" table and throw.
			BuildDataTables();
		}

		/// <summary>
		///   Initializes a new instance of the FunctionPointData class with the specified 
		///   System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
		/// </summary>
		/// <param name="info">
		///   The data needed to serialize or deserialize an object.
		/// </param>
		/// <param name="context">
		///   The source and destination of a given serialized stream.
		/// </param>
		public FunctionPointData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		///   Build all DataTable objects.
		/// </summary>
		private void BuildDataTables()
		{
			// FunctionPoint Table.
			DataTable table = new DataTable(FUNCTIONPOINT_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(FUNCTIONPOINTID_FIELD, typeof(System.String));
			columns.Add(FUNCTIONPOINTNAME_FIELD, typeof(System.String));
			columns.Add(PRODUCTID_FIELD, typeof(System.String));
			columns.Add(MODULEID_FIELD, typeof(System.String));
			columns.Add(WINDOWS_FIELD, typeof(System.String));
			columns.Add(PRINCIPAL_FIELD, typeof(System.String));
			columns.Add(FUNCTIONPOINTDESC_FIELD, typeof(System.String));
			columns.Add(USEGUIDE_FIELD, typeof(System.String));
			columns.Add(PRILEVELID_FIELD, typeof(System.String));
			// EstWorkload, AccuWorkload and ActualWorkload are Decimal, and ShowProgress is Int32.
			// A value that cannot convert to these types throws when assigned, and every column
			// allows DBNull.
			columns.Add(ESTWORKLOAD_FIELD, typeof(System.Decimal));
			columns.Add(ACCUWORKLOAD_FIELD, typeof(System.Decimal));
			columns.Add(ISPUBLIC_FIELD, typeof(System.Boolean));
			columns.Add(SHOWPROGRESS_FIELD, typeof(System.Int32));
			columns.Add(ACTUALWORKLOAD_FIELD, typeof(System.Decimal));
			// IsApply, ApplyID and ApplyTime are separate columns with no constraint between them,
			// and so are IsApproval, ApprovalID and ApprovalTime. The table accepts a flag set to
			// true with its person and time left DBNull, so code that sets a flag must fill the
			// other two itself.
			columns.Add(ISAPPLY_FIELD, typeof(System.Boolean));
			columns.Add(APPLYID_FIELD, typeof(System.String));
			columns.Add(APPLYTIME_FIELD, typeof(System.DateTime));
			columns.Add(ISAPPROVAL_FIELD, typeof(System.Boolean));
			columns.Add(APPROVALID_FIELD, typeof(System.String));
			columns.Add(APPROVALTIME_FIELD, typeof(System.DateTime));
			columns.Add(RELEASEPLANID_FIELD, typeof(System.String));
			columns.Add(MEMO_FIELD, typeof(System.String));
			// No primary key is set, so FunctionPointID is not checked for duplicates by the
			// table.
			this.Tables.Add(table);
		}
	}
}
