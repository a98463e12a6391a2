/*
 * Defines a typed DataSet holding one table, named by SECUOBJ_TABLE, whose columns are named by
 * the constants below. The parameterless constructor builds the table through BuildDataTables, and
 * the serialization constructor lets the base DataSet restore it. Most columns are strings, with
 * three bool flags and one int. No keys, relations or constraints are declared, so any checks on
 * the values are left to calling code.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SecuObjData : DataSet
	{
		public const string SECUOBJ_TABLE = "SecuObj";
		public const string SECUOBJID_FIELD = "SecuObjID";
		public const string SECUOBJCATALOGID_FIELD = "SecuObjCatalogID";
		public const string SECUOBJTYPE_FIELD = "SecuObjType";
		/// <summary>
		/// ParentID is a plain string column. No relation or constraint ties it to SecuObjID, so
		/// the table does not check that a referenced value exists or that references do not loop.
		/// </summary>
		public const string PARENTID_FIELD = "ParentID";
		public const string SECUOBJKEY_FIELD = "SecuObjKey";
		/// <summary>
		/// Three separate name columns follow, one per suffix, all string. The table does not
		/// require any of them to be filled.
		/// </summary>
		public const string SECUOBJNAMECN_FIELD = "SecuObjNameCN";
		public const string SECUOBJNAMEEN_FIELD = "SecuObjNameEN";
		public const string SECUOBJNAMEBIG_FIELD = "SecuObjNameBIG";
		public const string SECUOBJDESC_FIELD = "SecuObjDesc";
		public const string ATTRIBUTE1_FIELD = "Attribute1";
		public const string ATTRIBUTE2_FIELD = "Attribute2";
		public const string ATTRIBUTE3_FIELD = "Attribute3";
		public const string ATTRIBUTE4_FIELD = "Attribute4";
		public const string ATTRIBUTE5_FIELD = "Attribute5";
		public const string ISFIRSTINGROUPOFTOOLBAR_FIELD = "IsFirstInGroupOfToolBar";
		public const string ISFIRSTINGROUP_FIELD = "IsFirstInGroup";
		public const string ISINTOOLBAR_FIELD = "IsInToolBar";
		public const string SHORTCUT_FIELD = "ShortCut";
		public const string DLLNAME_FIELD = "DllName";
		public const string MODULENAME_FIELD = "ModuleName";
		public const string SN_FIELD = "SN";
		public const string MEMO_FIELD = "Memo";
		public SecuObjData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public SecuObjData() 
		{
			BuildDataTables();
		}

		/// <summary>
		/// Column ordinals follow the Add order: SecuObjID 0, SecuObjCatalogID 1, SecuObjType 2,
		/// ParentID 3.
		/// </summary>
		private void BuildDataTables() 
		{
			DataTable dtSecuObj = new DataTable(SECUOBJ_TABLE);
			DataColumnCollection SecuObjColumns = dtSecuObj.Columns;
			SecuObjColumns.Add(SECUOBJID_FIELD, typeof(string));
			SecuObjColumns.Add(SECUOBJCATALOGID_FIELD, typeof(string));
			SecuObjColumns.Add(SECUOBJTYPE_FIELD, typeof(string));
			SecuObjColumns.Add(PARENTID_FIELD, typeof(string));
			SecuObjColumns.Add(SECUOBJKEY_FIELD, typeof(string));
			SecuObjColumns.Add(SECUOBJNAMECN_FIELD, typeof(string));
			SecuObjColumns.Add(SECUOBJNAMEEN_FIELD, typeof(string));
			SecuObjColumns.Add(SECUOBJNAMEBIG_FIELD, typeof(string));
			SecuObjColumns.Add(SECUOBJDESC_FIELD, typeof(string));
			SecuObjColumns.Add(ATTRIBUTE1_FIELD, typeof(string));
			SecuObjColumns.Add(ATTRIBUTE2_FIELD, typeof(string));
			SecuObjColumns.Add(ATTRIBUTE3_FIELD, typeof(string));
			SecuObjColumns.Add(ATTRIBUTE4_FIELD, typeof(string));
			SecuObjColumns.Add(ATTRIBUTE5_FIELD, typeof(string));
			// These three bool columns have no default value, so a fresh row holds DBNull in each,
			// not false, until it is assigned.
			SecuObjColumns.Add(ISFIRSTINGROUPOFTOOLBAR_FIELD, typeof(bool));
			SecuObjColumns.Add(ISFIRSTINGROUP_FIELD, typeof(bool));
			SecuObjColumns.Add(ISINTOOLBAR_FIELD, typeof(bool));
			SecuObjColumns.Add(SHORTCUT_FIELD, typeof(string));
			SecuObjColumns.Add(DLLNAME_FIELD, typeof(string));
			SecuObjColumns.Add(MODULENAME_FIELD, typeof(string));
			// SN is the only int column in this table.
			SecuObjColumns.Add(SN_FIELD, typeof(int));
			SecuObjColumns.Add(MEMO_FIELD, typeof(string));
			// Once added, the table is found by Tables[SECUOBJ_TABLE].
			Tables.Add(dtSecuObj);
		}
	}
}
