/*
 * Defines a DataSet with one AccountPayApply table of nine columns named by the constants below.
 * BuildDataTables runs only from the parameterless constructor; it adds the columns in declaration
 * order and then attaches the table. Deserialization instead restores whatever schema was
 * serialized.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class AccountPayApplyData: DataSet
	{
		#region AccountPayApply
		public const string ACCOUNTPAYAPPLY_TABLE="AccountPayApply";
		public const string ACCOUNTPAYAPPLYID_FIELD="AccountPayApplyID";		
		public const string ACCOUNTPAYAPPLYSTATUSID_FIELD="AccountPayApplyStatusID";		
		public const string TEMPLATEID_FIELD="TemplateID";		
		public const string FILECONTENT_FIELD="FileContent";		
		public const string PAYAPPLYOPERATOR_FIELD="PayApplyOperator";		
		public const string PAYAPPLYTIME_FIELD="PayApplyTime";		
		public const string PAYAUTHORIZERATIFIER_FIELD="PayAuthorizeRatifier";		
		public const string PAYAUTHORIZETIME_FIELD="PayAuthorizeTime";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public AccountPayApplyData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// Skips BuildDataTables because the base constructor already restores the tables, and
		/// re-adding one with the same name throws DuplicateNameException.
		/// </summary>
		public AccountPayApplyData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// AccountPayApply
			DataTable accountPayApplyTable = new DataTable(ACCOUNTPAYAPPLY_TABLE);
			DataColumnCollection accountPayApplyTableColumns =accountPayApplyTable.Columns;			
			// AccountPayApplyID is column 0 but is not declared a primary key, so the table
			// accepts duplicate or missing ids.
			accountPayApplyTableColumns.Add(ACCOUNTPAYAPPLYID_FIELD,typeof(string));			
			accountPayApplyTableColumns.Add(ACCOUNTPAYAPPLYSTATUSID_FIELD,typeof(string));			
			accountPayApplyTableColumns.Add(TEMPLATEID_FIELD,typeof(string));			
			accountPayApplyTableColumns.Add(FILECONTENT_FIELD,typeof(byte[]));			
			accountPayApplyTableColumns.Add(PAYAPPLYOPERATOR_FIELD,typeof(string));			
			// Both time columns are typed DateTime with no default, so PayApplyTime and
			// PayAuthorizeTime read as DBNull until set. Test for DBNull before casting them.
			accountPayApplyTableColumns.Add(PAYAPPLYTIME_FIELD,typeof(DateTime));			
			accountPayApplyTableColumns.Add(PAYAUTHORIZERATIFIER_FIELD,typeof(string));			
			accountPayApplyTableColumns.Add(PAYAUTHORIZETIME_FIELD,typeof(DateTime));			
			accountPayApplyTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(accountPayApplyTable);
			 
		} 
		
		#endregion 
	}
}
