/*
 * Defines a single-table DataSet named ProcessFlag with five string columns built by the default
 * constructor; the serialization constructor relies on the base DataSet to restore them.
 */
namespace TALDAREN.Common.Data{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class ProcessFlagData : DataSet
	{
		public const string PROCESSFLAG_TABLE = "ProcessFlag";
		public const string PROCESSFLAGID_FIELD = "ProcessFlagID";
		/// <summary>
		/// ProcessFlagDefCN, ProcessFlagDefEN and ProcessFlagDefBIG are three parallel string
		/// columns at ordinals 1 to 3, following ProcessFlagID at ordinal 0.
		/// </summary>
		public const string PROCESSFLAGDEFCN_FIELD = "ProcessFlagDefCN";
		public const string PROCESSFLAGDEFEN_FIELD = "ProcessFlagDefEN";
		public const string PROCESSFLAGDEFBIG_FIELD = "ProcessFlagDefBIG";
		public const string MEMO_FIELD = "Memo";
		public ProcessFlagData (SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}
		public ProcessFlagData ()
		{
			BuildDataTables();
		}
		private void BuildDataTables()   
		{
			DataTable table = new DataTable(PROCESSFLAG_TABLE);
			DataColumnCollection columns = table.Columns;
			columns.Add(PROCESSFLAGID_FIELD, typeof(string));
			columns.Add(PROCESSFLAGDEFCN_FIELD, typeof(string));
			columns.Add(PROCESSFLAGDEFEN_FIELD, typeof(string));
			columns.Add(PROCESSFLAGDEFBIG_FIELD, typeof(string));
			columns.Add(MEMO_FIELD, typeof(string));
			
			Tables.Add(table);
		}
	}
}
