/*
 * Defines a typed DataSet holding one table, named by SRESOURCE_TABLE, whose columns are named by
 * the constants below. The parameterless constructor builds it through BuildDataTables, and the
 * serialization constructor leaves restoring it to the base DataSet.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SResourceData : DataSet
	{
		public const string SRESOURCE_TABLE = "SResource";
		public const string SRESOURCEID_FIELD = "SResourceID";
		public const string SRESOURCENAME_FIELD = "SResourceName";
		public const string SRESOURCETYPEID_FIELD = "SResourceTypeID";
		public const string STRADEID_FIELD = "STradeID";
		public const string SAREAID_FIELD = "SAreaID";
		public const string WEBSITE_FIELD = "WebSite";
		/// <summary>
		/// The constant's value is used verbatim as the column name, so look the column up through
		/// SRESOURCEDESC_FIELD rather than retyping the text.
		/// </summary>
		public const string SRESOURCEDESC_FIELD = "SResourceDESC";
		public const string BRANCHID_FIELD = "BranchID";
		public const string CREATEID_FIELD = "CreateID";
		public const string CREATETIME_FIELD = "CreateTime";
		public const string SRESOURCESTATUSID_FIELD = "SResourceStatusID";
		public const string MEMO_FIELD = "Memo";
		public SResourceData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public SResourceData() 
		{
			BuildDataTables();
		}

		/// <summary>
		/// All columns are strings except CreateTime, which is DateTime. None is marked required,
		/// unique or a key.
		/// </summary>
		private void BuildDataTables() 
		{
			DataTable dtSResource = new DataTable(SRESOURCE_TABLE);
			DataColumnCollection SResourceColumns = dtSResource.Columns;
			SResourceColumns.Add(SRESOURCEID_FIELD, typeof(string));
			SResourceColumns.Add(SRESOURCENAME_FIELD, typeof(string));
			SResourceColumns.Add(SRESOURCETYPEID_FIELD, typeof(string));
			SResourceColumns.Add(STRADEID_FIELD, typeof(string));
			SResourceColumns.Add(SAREAID_FIELD, typeof(string));
			SResourceColumns.Add(WEBSITE_FIELD, typeof(string));
			SResourceColumns.Add(SRESOURCEDESC_FIELD, typeof(string));
			SResourceColumns.Add(BRANCHID_FIELD, typeof(string));
			SResourceColumns.Add(CREATEID_FIELD, typeof(string));
			SResourceColumns.Add(CREATETIME_FIELD, typeof(DateTime));
			SResourceColumns.Add(SRESOURCESTATUSID_FIELD, typeof(string));
			SResourceColumns.Add(MEMO_FIELD, typeof(string));
			// The table joins the set here; a second Add under the same name would throw.
			Tables.Add(dtSResource);
		}
	}
}
