/*
 * Defines a typed DataSet holding one table, named by SESSION_TABLE, for session records. The
 * parameterless constructor builds the columns through BuildDataTables, and the serialization
 * constructor relies on the base DataSet to restore them.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace TALDAREN.Common.Data 
{
	[Serializable, System.ComponentModel.DesignerCategory("Code")]
	public class SessionData : DataSet
	{
		public const string SESSION_TABLE = "Session";
		public const string SESSIONID_FIELD = "SessionID";
		public const string OPERATORID_FIELD = "OperatorID";
		public const string SESSIONGUID_FIELD = "SessionGuid";
		public const string CLIENTIP_FIELD = "ClientIP";
		public const string HOSTNAME_FIELD = "HostName";
		public const string CLIENTVERSION_FIELD = "ClientVersion";
		public const string LOGINTIME_FIELD = "LoginTime";
		/// <summary>
		/// The constant's value is used exactly as the column name, so access the column through
		/// LOGOUTTIME_FIELD.
		/// </summary>
		public const string LOGOUTTIME_FIELD = "logoutTime";
		public const string LASTACCESSTIME_FIELD = "LastAccessTime";
		public const string MEMO_FIELD = "Memo";
		public SessionData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		public SessionData() 
		{
			BuildDataTables();
		}

		private void BuildDataTables() 
		{
			DataTable dtSession = new DataTable(SESSION_TABLE);
			DataColumnCollection SessionColumns = dtSession.Columns;
			SessionColumns.Add(SESSIONID_FIELD, typeof(string));
			SessionColumns.Add(OPERATORID_FIELD, typeof(string));
			// SessionGuid is a string column, not a Guid, so comparisons on it are text
			// comparisons.
			SessionColumns.Add(SESSIONGUID_FIELD, typeof(string));
			SessionColumns.Add(CLIENTIP_FIELD, typeof(string));
			SessionColumns.Add(HOSTNAME_FIELD, typeof(string));
			SessionColumns.Add(CLIENTVERSION_FIELD, typeof(string));
			// The three time columns are DateTime with no default. A row with no logout value
			// holds DBNull rather than a placeholder date.
			SessionColumns.Add(LOGINTIME_FIELD, typeof(DateTime));
			SessionColumns.Add(LOGOUTTIME_FIELD, typeof(DateTime));
			SessionColumns.Add(LASTACCESSTIME_FIELD, typeof(DateTime));
			SessionColumns.Add(MEMO_FIELD, typeof(string));
			// The table is the only one in the set and declares no key.
			Tables.Add(dtSession);
		}
	}
}
