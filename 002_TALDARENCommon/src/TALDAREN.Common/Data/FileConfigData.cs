using System;

namespace TALDAREN.Common.Data
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data related to Common.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class FileConfigData : System.Data.DataSet 
	{
	
		/// <summary>
		/// Represents the name of the DataTable.
		/// </summary>
		public const string FILECONFIG_TABLE = "FileConfig";
		
		/// <summary>
		/// Represents the column name FileConfigID in the DataTable.
		/// </summary>
		public const string FILECONFIGID_FIELD = "FileConfigID";
		
		/// <summary>
		/// Represents the column name FileTypeID in the DataTable.
		/// </summary>
		public const string FILETYPEID_FIELD = "FileTypeID";
		
		/// <summary>
		/// Represents the column name FileItemCatalogID in the DataTable.
		/// </summary>
		public const string FILEITEMCATALOGID_FIELD = "FileItemCatalogID";
		
		/// <summary>
		/// Represents the column name FileItemName in the DataTable.
		/// </summary>
		public const string FILEITEMNAME_FIELD = "FileItemName";
		
		/// <summary>
		/// Represents the column name Attribute1 in the DataTable.
		/// </summary>
		public const string ATTRIBUTE1_FIELD = "Attribute1";
		
		/// <summary>
		/// Represents the column name Attribute2 in the DataTable.
		/// </summary>
		public const string ATTRIBUTE2_FIELD = "Attribute2";
		
		/// <summary>
		/// Represents the column name Memo in the DataTable.
		/// </summary>
		public const string MEMO_FIELD = "Memo";
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FileConfigData"/> class.
		/// </summary>
		public FileConfigData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
	  
		}
		public FileConfigData()
		{
			// Only the parameterless constructor builds the schema. The serialization constructor
			// leaves the tables to the base DataSet.
			BuildDataTables();
		}

		private void BuildDataTables()
		{
			System.Data.DataTable Tbl;

			// This table is named "FileConfig", not "File" like the other DataSets here, so
			// DataSet.Merge with them keeps it separate.
			Tbl = new System.Data.DataTable(FILECONFIG_TABLE);
			System.Data.DataColumnCollection Cols = Tbl.Columns;

			// All seven columns are String, IDs included, so ID values compare and sort as text:
			// "10" sorts before "9".
			Cols.Add(FILECONFIGID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(FILETYPEID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(FILEITEMCATALOGID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(FILEITEMNAME_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(ATTRIBUTE1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(ATTRIBUTE2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEMO_FIELD, System.Type.GetType("System.String"));
			
			// The table is added once its columns exist, and it is the only table in this DataSet.
			this.Tables.Add(Tbl);
		}
	
	}
}
