/*
 * Defines a typed DataSet for contact records with one table, named by SCUSTOMERCONTACT_TABLE. Its
 * parameterless constructor builds the columns through BuildDataTables, and its serialization
 * constructor leaves restoring them to the base DataSet.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SCustomerContactData : DataSet
	{
		public const string SCUSTOMERCONTACT_TABLE = "SCustomerContact";
		public const string SCUSTOMERCONTACTID_FIELD = "SCustomerContactID";
		public const string SCUSTOMERID_FIELD = "SCustomerID";
		/// <summary>
		/// IsDefault is a bool column with no default and no uniqueness rule. Several rows with the
		/// same SCustomerID may each hold true, and a new row holds DBNull.
		/// </summary>
		public const string ISDEFAULT_FIELD = "IsDefault";
		public const string FUNCDESC_FIELD = "FuncDesc";
		public const string CONTACTNAME_FIELD = "ContactName";
		public const string CONTACTPHONE_FIELD = "ContactPhone";
		public const string CONTACTMOBILE_FIELD = "ContactMobile";
		public const string CONTACTFAX_FIELD = "ContactFax";
		public const string CONTACTEMAIL_FIELD = "ContactEmail";
		public const string CONTACTMSN_FIELD = "ContactMSN";
		public const string MEMO_FIELD = "Memo";
		/// <summary>
		/// Does not call BuildDataTables, because the base restores the table; building it again
		/// would clash with the restored name.
		/// </summary>
		public SCustomerContactData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public SCustomerContactData() 
		{
			BuildDataTables();
		}

		private void BuildDataTables() 
		{
			DataTable dtSCustomerContact = new DataTable(SCUSTOMERCONTACT_TABLE);
			DataColumnCollection SCustomerContactColumns = dtSCustomerContact.Columns;
			SCustomerContactColumns.Add(SCUSTOMERCONTACTID_FIELD, typeof(string));
			SCustomerContactColumns.Add(SCUSTOMERID_FIELD, typeof(string));
			SCustomerContactColumns.Add(ISDEFAULT_FIELD, typeof(bool));
			SCustomerContactColumns.Add(FUNCDESC_FIELD, typeof(string));
			SCustomerContactColumns.Add(CONTACTNAME_FIELD, typeof(string));
			SCustomerContactColumns.Add(CONTACTPHONE_FIELD, typeof(string));
			SCustomerContactColumns.Add(CONTACTMOBILE_FIELD, typeof(string));
			SCustomerContactColumns.Add(CONTACTFAX_FIELD, typeof(string));
			SCustomerContactColumns.Add(CONTACTEMAIL_FIELD, typeof(string));
			SCustomerContactColumns.Add(CONTACTMSN_FIELD, typeof(string));
			SCustomerContactColumns.Add(MEMO_FIELD, typeof(string));
			// Every column except IsDefault is string, so phone and email values are kept as text,
			// unchecked.
			Tables.Add(dtSCustomerContact);
		}
	}
}
