/*
 * Defines a single-table DataSet named PreROSupplier with eleven string columns, created in the
 * default constructor; deserialized instances get their tables from the base DataSet constructor
 * instead.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class PreROSupplierData : DataSet
	{
		public const string PREROSUPPLIER_TABLE = "PreROSupplier";
		public const string PREROSUPPLIERID_FIELD = "PreROSupplierID";
		/// <summary>
		/// PreROID has the same name and type as the first column of the PreRO table in PreROData.
		/// The schema sets no key, uniqueness rule or relation, so duplicate or unmatched values
		/// are accepted.
		/// </summary>
		public const string PREROID_FIELD = "PreROID";
		public const string SUPPLIERNAME_FIELD = "SupplierName";
		public const string SUPPLIERPIC_FIELD = "SupplierPIC";
		public const string SUPPLIERTEL_FIELD = "SupplierTEL";
		public const string SUPPLIERFAX_FIELD = "SupplierFAX";
		public const string SUPPLIERMOBILE_FIELD = "SupplierMobile";
		public const string SUPPLIEREMAIL_FIELD = "SupplierEmail";
		public const string SUPPLIERMSN_FIELD = "SupplierMSN";
		public const string SUPPLIERADDRESS_FIELD = "SupplierAddress";
		public const string MEMO_FIELD = "Memo";
		public PreROSupplierData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public PreROSupplierData ()
		{
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PREROSUPPLIER_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PREROSUPPLIERID_FIELD, typeof(string));
			columns.Add(PREROID_FIELD, typeof(string));
			columns.Add(SUPPLIERNAME_FIELD, typeof(string));
			columns.Add(SUPPLIERPIC_FIELD, typeof(string));
			columns.Add(SUPPLIERTEL_FIELD, typeof(string));
			columns.Add(SUPPLIERFAX_FIELD, typeof(string));
			columns.Add(SUPPLIERMOBILE_FIELD, typeof(string));
			columns.Add(SUPPLIEREMAIL_FIELD, typeof(string));
			columns.Add(SUPPLIERMSN_FIELD, typeof(string));
			columns.Add(SUPPLIERADDRESS_FIELD, typeof(string));
			columns.Add(MEMO_FIELD, typeof(string));
			
			// All eleven columns are strings. SupplierAddress and Memo sit at ordinals 9 and 10,
			// and the table becomes Tables[0].
			Tables.Add(table);
		}
	}
}
