using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///  功能点评审表 数据集。
	/// </summary>
	[Serializable]
	[System.ComponentModel.DesignerCategory("Code")]
	public class FunctionPointCheckData : DataSet
	{
		/// <summary>
		///  FunctionPointCheck 表名。
		/// </summary>
		public const string FUNCTIONPOINTCHECK_TABLE = "FunctionPointCheck";

		/// <summary>
		///  功能点评审表编码 字段名。
		/// </summary>
		public const string FUNCTIONPOINTCHECKID_FIELD = "FunctionPointCheckID";

		/// <summary>
		///  功能点编码 字段名。
		/// </summary>
		public const string FUNCTIONPOINTID_FIELD = "FunctionPointID";

		/// <summary>
		///  评审项编码 字段名。
		/// </summary>
		public const string CHECKLISTID_FIELD = "CheckListID";

		/// <summary>
		///  是否评审 字段名。
		/// </summary>
		public const string ISCHECK_FIELD = "IsCheck";

		/// <summary>
		///  备注 字段名。
		/// </summary>
		public const string CHECKDESC_FIELD = "CheckDesc";

		/// <summary>
		///  备注 字段名。
		/// </summary>
		public const string MEMO_FIELD = "Memo";

		/// <summary>
		///  Initializes a new instance of the FunctionPointCheckData class.
		/// </summary>
		public FunctionPointCheckData(): base()
		{
			// Only this constructor builds the table. The deserializing constructor gets it back
			// from the stream, and building here too would add a duplicate table and throw.
			BuildDataTables();
		}

		/// <summary>
		///   Initializes a new instance of the FunctionPointCheckData class with the specified 
		///   System.Runtime.Serialization.SerializationInfo and System.Runtime.Serialization.StreamingContext.
		/// </summary>
		/// <param name="info">
		///   The data needed to serialize or deserialize an object.
		/// </param>
		/// <param name="context">
		///   The source and destination of a given serialized stream.
		/// </param>
		public FunctionPointCheckData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
		{
		}

		/// <summary>
		///   Build all DataTable objects.
		/// </summary>
		private void BuildDataTables()
		{
			// FunctionPointCheck Table.
			DataTable table = new DataTable(FUNCTIONPOINTCHECK_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(FUNCTIONPOINTCHECKID_FIELD, typeof(System.String));
			columns.Add(FUNCTIONPOINTID_FIELD, typeof(System.String));
			columns.Add(CHECKLISTID_FIELD, typeof(System.String));
			// IsCheck is Boolean but allows DBNull, so a row can be neither checked nor unchecked.
			// Test for DBNull before casting.
			columns.Add(ISCHECK_FIELD, typeof(System.Boolean));
			columns.Add(CHECKDESC_FIELD, typeof(System.String));
			columns.Add(MEMO_FIELD, typeof(System.String));
			// No key is set on FunctionPointCheckID or on the FunctionPointID and CheckListID
			// pair, so duplicate pairs are accepted.
			this.Tables.Add(table);
		}
	}
}
