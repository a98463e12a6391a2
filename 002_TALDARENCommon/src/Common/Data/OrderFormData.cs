/*
 * Defines the schema of a single-table DataSet for order forms. The default constructor builds one
 * OrderForm table of 53 typed columns and registers it. The serialization constructor instead lets
 * the base DataSet restore the tables from a serialized stream. The public constants are the only
 * names the table and its columns are created with, so callers reading or writing rows should
 * index by these constants rather than by literal strings. Column order follows the Add calls,
 * which fixes each column's ordinal and its position in a row's ItemArray.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	/// <summary>
	/// Serializable, together with the (SerializationInfo, StreamingContext) constructor, lets
	/// instances pass through .NET binary serialization. The DesignerCategory attribute makes
	/// Visual Studio open the class in code view rather than in a designer.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class OrderFormData : DataSet
	{
		/// <summary>
		/// These are const, so their values are compiled into every calling assembly; a changed
		/// name takes effect in callers only after those callers are rebuilt.
		/// </summary>
		public const string ORDERFORM_TABLE = "OrderForm";
		public const string ORDERFORMID_FIELD = "OrderFormID";
		public const string PAYMODEID_FIELD = "PayModeID";
		public const string CUSTOMMODEID_FIELD = "CustomModeID";
		public const string TRUCKMODEID_FIELD = "TruckModeID";
		public const string TRANSITMODEID_FIELD = "TransitModeID";
		public const string JOBBLTYPEID_FIELD = "JobBLTypeID";
		public const string CUSTOMERID_FIELD = "CustomerID";
		public const string CUSTOMERPIC_FIELD = "CustomerPIC";
		public const string CUSTOMERTEL_FIELD = "CustomerTEL";
		public const string CUSTOMERFAX_FIELD = "CustomerFAX";
		public const string CUSTOMERMOBILE_FIELD = "CustomerMobile";
		public const string CUSTOMEREMAIL_FIELD = "CustomerEmail";
		public const string CUSTOMERMSN_FIELD = "CustomerMsn";
		public const string POL_FIELD = "POL";
		public const string POD_FIELD = "POD";
		public const string CONTAINERSIZEID1_FIELD = "ContainerSizeID1";
		public const string CONTAINERNUMBER1_FIELD = "ContainerNumber1";
		public const string CONTAINERSIZEID2_FIELD = "ContainerSizeID2";
		public const string CONTAINERNUMBER2_FIELD = "ContainerNumber2";
		/// <summary>
		/// The third size column is named ContainerSzieID3, unlike ContainerSizeID1 and
		/// ContainerSizeID2. A name built by pattern, such as ContainerSizeID plus a digit, finds
		/// no column for the third pair, so refer to it through this constant.
		/// </summary>
		public const string CONTAINERSZIEID3_FIELD = "ContainerSzieID3";
		public const string CONTAINERNUMBER3_FIELD = "ContainerNumber3";
		public const string GROSSWEIGHT_FIELD = "GrossWeight";
		public const string MEASUREMENT_FIELD = "Measurement";
		public const string COMDESCRIBE_FIELD = "ComDescribe";
		public const string CARGOID_FIELD = "CargoID";
		public const string CARGOPIC_FIELD = "CargoPIC";
		public const string CARGOTEL_FIELD = "CargoTEL";
		public const string CARGOFAX_FIELD = "CargoFAX";
		public const string CARGOMOBILE_FIELD = "CargoMobile";
		public const string CARGOEMAIL_FIELD = "CargoEmail";
		public const string CARGOMSN_FIELD = "CargoMsn";
		public const string SO_FIELD = "SO";
		public const string CLOSINGDATE_FIELD = "ClosingDate";
		public const string CARRIERID_FIELD = "CarrierID";
		public const string CARRIERPIC_FIELD = "CarrierPIC";
		public const string CARRIERTEL_FIELD = "CarrierTEL";
		public const string CARRIERFAX_FIELD = "CarrierFAX";
		public const string CARRIERMOBILE_FIELD = "CarrierMobile";
		public const string CARRIEREMAIL_FIELD = "CarrierEmail";
		public const string CARRIERMSN_FIELD = "CarrierMsn";
		public const string CLOSINGPLACE_FIELD = "ClosingPlace";
		public const string LDGPLACE_FIELD = "LdgPlace";
		public const string APPLYAUDIT_FIELD = "ApplyAudit";
		public const string AUDITRESULTID_FIELD = "AuditResultID";
		public const string PRINCIPAL_FIELD = "Principal";
		public const string AUDITID_FIELD = "AuditID";
		public const string AUDITTIME_FIELD = "AuditTime";
		public const string BRANCHID_FIELD = "BranchID";
		public const string SALESID_FIELD = "SalesID";
		public const string CREATEID_FIELD = "CreateID";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string ORDERFORMSTATUSID_FIELD = "OrderFormStatusID";
		public const string MEMO_FIELD = "Memo";
		/// <summary>
		/// Used during deserialization, where the base constructor rebuilds tables and data from
		/// info. BuildDataTables is not called here because adding a second OrderForm table to
		/// Tables would throw DuplicateNameException.
		/// </summary>
		public OrderFormData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public OrderFormData ()
		{
			// Only this path creates the schema, so an instance made with new starts with one
			// empty OrderForm table.
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			// The table is assembled completely before it is added to Tables at the end; columns
			// is the table's own collection, not a copy.
			DataTable table = new DataTable(ORDERFORM_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(ORDERFORMID_FIELD, typeof(string));
			columns.Add(PAYMODEID_FIELD, typeof(string));
			columns.Add(CUSTOMMODEID_FIELD, typeof(string));
			columns.Add(TRUCKMODEID_FIELD, typeof(string));
			columns.Add(TRANSITMODEID_FIELD, typeof(string));
			columns.Add(JOBBLTYPEID_FIELD, typeof(string));
			columns.Add(CUSTOMERID_FIELD, typeof(string));
			columns.Add(CUSTOMERPIC_FIELD, typeof(string));
			columns.Add(CUSTOMERTEL_FIELD, typeof(string));
			columns.Add(CUSTOMERFAX_FIELD, typeof(string));
			columns.Add(CUSTOMERMOBILE_FIELD, typeof(string));
			columns.Add(CUSTOMEREMAIL_FIELD, typeof(string));
			columns.Add(CUSTOMERMSN_FIELD, typeof(string));
			columns.Add(POL_FIELD, typeof(string));
			columns.Add(POD_FIELD, typeof(string));
			columns.Add(CONTAINERSIZEID1_FIELD, typeof(string));
			// The ContainerNumber columns are int while the sizes are strings. A new row holds
			// DBNull in each until it is set, so a direct cast such as
			// (int)row[CONTAINERNUMBER1_FIELD] on an unset row throws InvalidCastException.
			columns.Add(CONTAINERNUMBER1_FIELD, typeof(int));
			columns.Add(CONTAINERSIZEID2_FIELD, typeof(string));
			columns.Add(CONTAINERNUMBER2_FIELD, typeof(int));
			columns.Add(CONTAINERSZIEID3_FIELD, typeof(string));
			columns.Add(CONTAINERNUMBER3_FIELD, typeof(int));
			columns.Add(GROSSWEIGHT_FIELD, typeof(decimal));
			columns.Add(MEASUREMENT_FIELD, typeof(decimal));
			columns.Add(COMDESCRIBE_FIELD, typeof(string));
			columns.Add(CARGOID_FIELD, typeof(string));
			columns.Add(CARGOPIC_FIELD, typeof(string));
			columns.Add(CARGOTEL_FIELD, typeof(string));
			columns.Add(CARGOFAX_FIELD, typeof(string));
			columns.Add(CARGOMOBILE_FIELD, typeof(string));
			columns.Add(CARGOEMAIL_FIELD, typeof(string));
			columns.Add(CARGOMSN_FIELD, typeof(string));
			columns.Add(SO_FIELD, typeof(string));
			// ClosingDate, AuditTime and CreateTime are DateTime columns. Assigning a value that
			// cannot convert to DateTime throws ArgumentException when the row field is set.
			columns.Add(CLOSINGDATE_FIELD, typeof(DateTime));
			columns.Add(CARRIERID_FIELD, typeof(string));
			columns.Add(CARRIERPIC_FIELD, typeof(string));
			columns.Add(CARRIERTEL_FIELD, typeof(string));
			columns.Add(CARRIERFAX_FIELD, typeof(string));
			columns.Add(CARRIERMOBILE_FIELD, typeof(string));
			columns.Add(CARRIEREMAIL_FIELD, typeof(string));
			columns.Add(CARRIERMSN_FIELD, typeof(string));
			columns.Add(CLOSINGPLACE_FIELD, typeof(string));
			columns.Add(LDGPLACE_FIELD, typeof(string));
			columns.Add(APPLYAUDIT_FIELD, typeof(string));
			columns.Add(AUDITRESULTID_FIELD, typeof(string));
			columns.Add(PRINCIPAL_FIELD, typeof(string));
			columns.Add(AUDITID_FIELD, typeof(string));
			columns.Add(AUDITTIME_FIELD, typeof(DateTime));
			columns.Add(BRANCHID_FIELD, typeof(string));
			columns.Add(SALESID_FIELD, typeof(string));
			columns.Add(CREATEID_FIELD, typeof(string));
			columns.Add(CREATETIME_FIELD, typeof(DateTime));
			columns.Add(ORDERFORMSTATUSID_FIELD, typeof(string));
			columns.Add(MEMO_FIELD, typeof(string));
			
			// After this call the table is reachable as Tables[0] or Tables[ORDERFORM_TABLE]. With
			// 53 columns, OrderFormID is ordinal 0 and Memo is ordinal 52.
			Tables.Add(table);
		}
	}
}
