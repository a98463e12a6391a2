/*
 * Holds one table named by STACK_TABLE with nine string columns, built in a fixed order by the
 * parameterless constructor; the serialization constructor lets the base DataSet restore the table
 * instead.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StackData : DataSet {

		public const string STACK_TABLE = "Stack";
		public const string STACKID_FIELD = "StackID";
		public const string BRANCHID_FIELD = "BranchID";
		public const string STACKNAME_FIELD = "StackName";
		public const string STACKADDRESS_FIELD = "StackAddress";
		public const string STACKPIC_FIELD = "StackPIC";
		public const string STACKTEL_FIELD = "StackTel";
		public const string STACKFAX_FIELD = "StackFax";
		public const string STACKMOBILE_FIELD = "StackMobile";
		public const string MEMO_FIELD = "Memo";

		/// <summary>
		/// Does not call BuildDataTables, since the table comes from info; adding it again would
		/// throw on the duplicate name.
		/// </summary>
		public StackData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StackData() {
			BuildDataTables();
		}

		/// <summary>
		/// Every column is a string and there is no key or constraint, so StackID is not checked
		/// for uniqueness, and a new row holds DBNull everywhere until its values are set.
		/// </summary>
		private void BuildDataTables() {
			//---- Create Stack datatable
			DataTable tableStack = new DataTable(STACK_TABLE);
			DataColumnCollection stackColumns = tableStack.Columns;
			
			stackColumns.Add(STACKID_FIELD, typeof(string));
			stackColumns.Add(BRANCHID_FIELD, typeof(string));
			stackColumns.Add(STACKNAME_FIELD, typeof(string));
			stackColumns.Add(STACKADDRESS_FIELD, typeof(string));
			stackColumns.Add(STACKPIC_FIELD, typeof(string));
			stackColumns.Add(STACKTEL_FIELD, typeof(string));
			stackColumns.Add(STACKFAX_FIELD, typeof(string));
			stackColumns.Add(STACKMOBILE_FIELD, typeof(string));
			stackColumns.Add(MEMO_FIELD, typeof(string));
			
			Tables.Add(tableStack);
		}
	}
}
