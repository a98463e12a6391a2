/*
 * Defines a DataSet whose single AuthorizedMachine table holds nine columns: identifiers and host
 * details as strings, the login and authorization times as DateTime, and an IsAuthorized flag. The
 * parameterless constructor builds the table through BuildDataTables, and the serialization
 * constructor relies on the DataSet base to restore it.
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
	public class AuthorizedMachineData: DataSet
	{
		#region AuthorizedMachine
		public const string AUTHORIZEDMACHINE_TABLE="AuthorizedMachine";
		public const string AUTHORIZEDMACHINEID_FIELD="AuthorizedMachineID";		
		public const string CPUPROCESSORID_FIELD="CPUProcessorId";		
		public const string FIRSTLOGINTIME_FIELD="FirstLoginTime";		
		public const string LASTACCESSIP_FIELD="LastAccessIP";		
		public const string HOSTNAME_FIELD="HostName";		
		public const string ISAUTHORIZED_FIELD="IsAuthorized";		
		public const string AUTHORIZEDID_FIELD="AuthorizedID";		
		public const string AUTHORIZEDTIME_FIELD="AuthorizedTime";		
		public const string MEMO_FIELD="Memo";		
		#endregion
		#region Constructor
		public AuthorizedMachineData()
		{
			BuildDataTables();
		}
		/// <summary>
		/// No schema is built here because the base restores it, and adding the table again would
		/// throw on the duplicate name.
		/// </summary>
		public AuthorizedMachineData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}
		#endregion

		#region Private Method
		
		private void BuildDataTables()
		{ 
			// AuthorizedMachine
			DataTable authorizedMachineTable = new DataTable(AUTHORIZEDMACHINE_TABLE);
			DataColumnCollection authorizedMachineTableColumns =authorizedMachineTable.Columns;			
			// Column order follows these calls, which makes CPUProcessorId ordinal 1 and Memo
			// ordinal 8.
			authorizedMachineTableColumns.Add(AUTHORIZEDMACHINEID_FIELD,typeof(string));			
			authorizedMachineTableColumns.Add(CPUPROCESSORID_FIELD,typeof(string));			
			authorizedMachineTableColumns.Add(FIRSTLOGINTIME_FIELD,typeof(DateTime));			
			authorizedMachineTableColumns.Add(LASTACCESSIP_FIELD,typeof(string));			
			authorizedMachineTableColumns.Add(HOSTNAME_FIELD,typeof(string));			
			// IsAuthorized has no default, so a new row holds DBNull rather than false until it is
			// assigned. Check for DBNull before casting to bool.
			authorizedMachineTableColumns.Add(ISAUTHORIZED_FIELD,typeof(bool));			
			authorizedMachineTableColumns.Add(AUTHORIZEDID_FIELD,typeof(string));			
			authorizedMachineTableColumns.Add(AUTHORIZEDTIME_FIELD,typeof(DateTime));			
			authorizedMachineTableColumns.Add(MEMO_FIELD,typeof(string));			
			this.Tables.Add(authorizedMachineTable);
			 
		} 
		
		#endregion 
	}
}
