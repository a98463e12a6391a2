using System;

namespace TALDAREN.Common.Data
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data related to Common.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class FileCStatCoagentData : System.Data.DataSet 
	{
	
		/// <summary>
		/// Represents the name of the DataTable.
		/// </summary>
		public const string FILECSTATCOAGENT_TABLE = "File";
		
		/// <summary>
		/// Represents the column name CoagentID in the DataTable.
		/// </summary>
		public const string COAGENTID_FIELD = "CoagentID";
		
		/// <summary>
		/// Represents the column name CoagentName in the DataTable.
		/// </summary>
		public const string COAGENTNAME_FIELD = "CoagentName";
		
		/// <summary>
		/// Represents the column name Sum in the DataTable.
		/// </summary>
		public const string SUM_FIELD = "Sum";
		
		/// <summary>
		/// Represents the column name SumIsDoFor in the DataTable.
		/// </summary>
		public const string SUMISDOFOR_FIELD = "SumIsDoFor";
		
		/// <summary>
		/// Represents the column name JobType in the DataTable.
		/// </summary>
		public const string JOBTYPE_FIELD = "JobType";
		
		/// <summary>
		/// Represents the column name BegDate in the DataTable.
		/// </summary>
		public const string BEGDATE_FIELD = "BegDate";
		
		/// <summary>
		/// Represents the column name EndDate in the DataTable.
		/// </summary>
		public const string ENDDATE_FIELD = "EndDate";
		
		// money
		/// <summary>
		/// Represents the column name FT0001 in the DataTable.
		/// </summary>
		public const string FT0001_FIELD = "FT0001";
		
		/// <summary>
		/// Represents the column name FT0002 in the DataTable.
		/// </summary>
		public const string FT0002_FIELD = "FT0002";
		
		/// <summary>
		/// Represents the column name FT0003 in the DataTable.
		/// </summary>
		public const string FT0003_FIELD = "FT0003";
		
		/// <summary>
		/// Represents the column name FT0004 in the DataTable.
		/// </summary>
		public const string FT0004_FIELD = "FT0004";
		
		/// <summary>
		/// Represents the column name FT0005 in the DataTable.
		/// </summary>
		public const string FT0005_FIELD = "FT0005";
		
		/// <summary>
		/// Represents the column name FT0006 in the DataTable.
		/// </summary>
		public const string FT0006_FIELD = "FT0006";
		
		/// <summary>
		/// Represents the column name FT0007 in the DataTable.
		/// </summary>
		public const string FT0007_FIELD = "FT0007";
		
		/// <summary>
		/// Represents the column name FT0008 in the DataTable.
		/// </summary>
		public const string FT0008_FIELD = "FT0008";
		
		/// <summary>
		/// Represents the column name FT0009 in the DataTable.
		/// </summary>
		public const string FT0009_FIELD = "FT0009";
		
		/// <summary>
		/// Represents the column name FT0010 in the DataTable.
		/// </summary>
		public const string FT0010_FIELD = "FT0010";
		
		/// <summary>
		/// Represents the column name FT0011 in the DataTable.
		/// </summary>
		public const string FT0011_FIELD = "FT0011";
		
		/// <summary>
		/// Represents the column name FT0012 in the DataTable.
		/// </summary>
		public const string FT0012_FIELD = "FT0012";
		
		/// <summary>
		/// Represents the column name FT0013 in the DataTable.
		/// </summary>
		public const string FT0013_FIELD = "FT0013";
		
		/// <summary>
		/// Represents the column name FT0014 in the DataTable.
		/// </summary>
		public const string FT0014_FIELD = "FT0014";
		
		/// <summary>
		/// Represents the column name FT0015 in the DataTable.
		/// </summary>
		public const string FT0015_FIELD = "FT0015";
		
		/// <summary>
		/// Represents the column name FT0016 in the DataTable.
		/// </summary>
		public const string FT0016_FIELD = "FT0016";
		
		/// <summary>
		/// Represents the column name FT0017 in the DataTable.
		/// </summary>
		public const string FT0017_FIELD = "FT0017";
		
		/// <summary>
		/// Represents the column name FT0018 in the DataTable.
		/// </summary>
		public const string FT0018_FIELD = "FT0018";
		
		/// <summary>
		/// Represents the column name FT0019 in the DataTable.
		/// </summary>
		public const string FT0019_FIELD = "FT0019";
		
		/// <summary>
		/// Represents the column name FT0020 in the DataTable.
		/// </summary>
		public const string FT0020_FIELD = "FT0020";
		
		/// <summary>
		/// Represents the column name FT0021 in the DataTable.
		/// </summary>
		public const string FT0021_FIELD = "FT0021";
		
		/// <summary>
		/// Represents the column name FT0022 in the DataTable.
		/// </summary>
		public const string FT0022_FIELD = "FT0022";
		
		/// <summary>
		/// Represents the column name FT0023 in the DataTable.
		/// </summary>
		public const string FT0023_FIELD = "FT0023";
		
		/// <summary>
		/// Represents the column name FT0024 in the DataTable.
		/// </summary>
		public const string FT0024_FIELD = "FT0024";
		
		/// <summary>
		/// Represents the column name FT0025 in the DataTable.
		/// </summary>
		public const string FT0025_FIELD = "FT0025";
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FileCStatCoagentData"/> class.
		/// </summary>
		public FileCStatCoagentData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
	  
		}
		/// <summary>
		/// Only this constructor builds the schema. The serialization constructor relies on the
		/// base DataSet to restore tables from serialized data.
		/// </summary>
		public FileCStatCoagentData()
		{
			// Without it the DataSet has no "File" table, and Tables[FILECSTATCOAGENT_TABLE]
			// returns null.
			BuildDataTables();
		}

		/// <summary>
		/// Builds one "File" table of 32 columns: seven fixed columns at ordinals 0 to 6, then
		/// FT0001 to FT0025 at ordinals 7 to 31. Code that reads by index depends on this order,
		/// and a fill by name depends on the names matching the source columns.
		/// </summary>
		private void BuildDataTables()
		{
			System.Data.DataTable Tbl;

			// This table shares the name "File" with other DataSets in this namespace.
			// DataSet.Merge between them would pair these tables and combine their columns.
			Tbl = new System.Data.DataTable(FILECSTATCOAGENT_TABLE);
			System.Data.DataColumnCollection Cols = Tbl.Columns;

			// Type.GetType returns null for a misspelt type name, and the Add then throws. A
			// duplicate column name throws as well.
			Cols.Add(COAGENTID_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(COAGENTNAME_FIELD, System.Type.GetType("System.String"));
			
			// Sum and SumIsDoFor are both Decimal. Unset cells read as DBNull, not zero, so
			// readers must check before casting.
			Cols.Add(SUM_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(SUMISDOFOR_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(JOBTYPE_FIELD, System.Type.GetType("System.String"));
			
			// BegDate and EndDate are DateTime. Assigned values are converted, and a value that
			// cannot convert throws.
			Cols.Add(BEGDATE_FIELD, System.Type.GetType("System.DateTime"));
			
			// EndDate is the last fixed column, at ordinal 6. The money columns follow, with
			// FT0001 at 7 and FT0025 at 31.
			Cols.Add(ENDDATE_FIELD, System.Type.GetType("System.DateTime"));
			
			// money
			Cols.Add(FT0001_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0002_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0003_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0004_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0005_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0006_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0007_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0008_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0009_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0010_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0011_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0012_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0013_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0014_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0015_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0016_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0017_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0018_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0019_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0020_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0021_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0022_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0023_FIELD, System.Type.GetType("System.Decimal"));
			
			Cols.Add(FT0024_FIELD, System.Type.GetType("System.Decimal"));
			
			// FT0025 is the last column. Another money column needs its own constant and Add, and
			// it would take ordinal 32.
			Cols.Add(FT0025_FIELD, System.Type.GetType("System.Decimal"));
			
			// The complete table joins the DataSet last. A second table named "File" in the same
			// set would throw.
			this.Tables.Add(Tbl);
		}
	
	}
}
