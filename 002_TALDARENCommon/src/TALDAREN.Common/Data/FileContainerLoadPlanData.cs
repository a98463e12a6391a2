using System;

namespace TALDAREN.Common.Data
{
	/// <summary>
	/// Represents a strongly typed in-memory cache of data related to Common.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class FileContainerLoadPlanData : System.Data.DataSet 
	{
	
		/// <summary>
		/// Represents the name of the DataTable.
		/// </summary>
		public const string FILECONTAINERLOADPLAN_TABLE = "File";
		
		/// <summary>
		/// Represents the column name ContainerNo in the DataTable.
		/// </summary>
		public const string CONTAINERNO_FIELD = "ContainerNo";
		
		/// <summary>
		/// Represents the column name SealNo in the DataTable.
		/// </summary>
		public const string SEALNO_FIELD = "SealNo";
		
		/// <summary>
		/// Represents the column name ContainerType in the DataTable.
		/// </summary>
		public const string CONTAINERTYPE_FIELD = "ContainerType";
		
		/// <summary>
		/// Represents the column name Temperature1 in the DataTable.
		/// </summary>
		public const string TEMPERATURE1_FIELD = "Temperature1";
		
		/// <summary>
		/// Represents the column name Temperature2 in the DataTable.
		/// </summary>
		public const string TEMPERATURE2_FIELD = "Temperature2";
		
		/// <summary>
		/// Represents the column name Vessel in the DataTable.
		/// </summary>
		public const string VESSEL_FIELD = "Vessel";
		
		/// <summary>
		/// Represents the column name Line in the DataTable.
		/// </summary>
		public const string LINE_FIELD = "Line";
		
		/// <summary>
		/// Represents the column name POL in the DataTable.
		/// </summary>
		public const string POL_FIELD = "POL";
		
		/// <summary>
		/// Represents the column name POD in the DataTable.
		/// </summary>
		public const string POD_FIELD = "POD";
		
		/// <summary>
		/// Represents the column name ReceiptPlace in the DataTable.
		/// </summary>
		public const string RECEIPTPLACE_FIELD = "ReceiptPlace";
		
		/// <summary>
		/// Represents the column name DeliveryPlace in the DataTable.
		/// </summary>
		public const string DELIVERYPLACE_FIELD = "DeliveryPlace";
		
		/// <summary>
		/// Represents the column name BLNo1 in the DataTable.
		/// </summary>
		public const string BLNO1_FIELD = "BLNo1";
		
		/// <summary>
		/// Represents the column name BLNo2 in the DataTable.
		/// </summary>
		public const string BLNO2_FIELD = "BLNo2";
		
		/// <summary>
		/// Represents the column name BLNo3 in the DataTable.
		/// </summary>
		public const string BLNO3_FIELD = "BLNo3";
		
		/// <summary>
		/// Represents the column name BLNo4 in the DataTable.
		/// </summary>
		public const string BLNO4_FIELD = "BLNo4";
		
		/// <summary>
		/// Represents the column name BLNo5 in the DataTable.
		/// </summary>
		public const string BLNO5_FIELD = "BLNo5";
		
		/// <summary>
		/// Represents the column name SCNInfo in the DataTable.
		/// </summary>
		public const string SCNINFO_FIELD = "SCNInfo";
		
		/// <summary>
		/// Represents the column name Mark1 in the DataTable.
		/// </summary>
		public const string MARK1_FIELD = "Mark1";
		
		/// <summary>
		/// Represents the column name Mark2 in the DataTable.
		/// </summary>
		public const string MARK2_FIELD = "Mark2";
		
		/// <summary>
		/// Represents the column name Mark3 in the DataTable.
		/// </summary>
		public const string MARK3_FIELD = "Mark3";
		
		/// <summary>
		/// Represents the column name Mark4 in the DataTable.
		/// </summary>
		public const string MARK4_FIELD = "Mark4";
		
		/// <summary>
		/// Represents the column name Mark5 in the DataTable.
		/// </summary>
		public const string MARK5_FIELD = "Mark5";
		
		/// <summary>
		/// Represents the column name Pack1 in the DataTable.
		/// </summary>
		public const string PACK1_FIELD = "Pack1";
		
		/// <summary>
		/// Represents the column name Pack2 in the DataTable.
		/// </summary>
		public const string PACK2_FIELD = "Pack2";
		
		/// <summary>
		/// Represents the column name Pack3 in the DataTable.
		/// </summary>
		public const string PACK3_FIELD = "Pack3";
		
		/// <summary>
		/// Represents the column name Pack4 in the DataTable.
		/// </summary>
		public const string PACK4_FIELD = "Pack4";
		
		/// <summary>
		/// Represents the column name Pack5 in the DataTable.
		/// </summary>
		public const string PACK5_FIELD = "Pack5";
		
		/// <summary>
		/// Represents the column name Goods1 in the DataTable.
		/// </summary>
		public const string GOODS1_FIELD = "Goods1";
		
		/// <summary>
		/// Represents the column name Goods2 in the DataTable.
		/// </summary>
		public const string GOODS2_FIELD = "Goods2";
		
		/// <summary>
		/// Represents the column name Goods3 in the DataTable.
		/// </summary>
		public const string GOODS3_FIELD = "Goods3";
		
		/// <summary>
		/// Represents the column name Goods4 in the DataTable.
		/// </summary>
		public const string GOODS4_FIELD = "Goods4";
		
		/// <summary>
		/// Represents the column name Goods5 in the DataTable.
		/// </summary>
		public const string GOODS5_FIELD = "Goods5";
		
		/// <summary>
		/// Represents the column name Weight1 in the DataTable.
		/// </summary>
		public const string WEIGHT1_FIELD = "Weight1";
		
		/// <summary>
		/// Represents the column name Weight2 in the DataTable.
		/// </summary>
		public const string WEIGHT2_FIELD = "Weight2";
		
		/// <summary>
		/// Represents the column name Weight3 in the DataTable.
		/// </summary>
		public const string WEIGHT3_FIELD = "Weight3";
		
		/// <summary>
		/// Represents the column name Weight4 in the DataTable.
		/// </summary>
		public const string WEIGHT4_FIELD = "Weight4";
		
		/// <summary>
		/// Represents the column name Weight5 in the DataTable.
		/// </summary>
		public const string WEIGHT5_FIELD = "Weight5";
		
		/// <summary>
		/// Represents the column name Measurement1 in the DataTable.
		/// </summary>
		public const string MEASUREMENT1_FIELD = "Measurement1";
		
		/// <summary>
		/// Represents the column name Measurement2 in the DataTable.
		/// </summary>
		public const string MEASUREMENT2_FIELD = "Measurement2";
		
		/// <summary>
		/// Represents the column name Measurement3 in the DataTable.
		/// </summary>
		public const string MEASUREMENT3_FIELD = "Measurement3";
		
		/// <summary>
		/// Represents the column name Measurement4 in the DataTable.
		/// </summary>
		public const string MEASUREMENT4_FIELD = "Measurement4";
		
		/// <summary>
		/// Represents the column name Measurement5 in the DataTable.
		/// </summary>
		public const string MEASUREMENT5_FIELD = "Measurement5";
		
		/// <summary>
		/// Represents the column name PackTotal in the DataTable.
		/// </summary>
		public const string PACKTOTAL_FIELD = "PackTotal";
		
		/// <summary>
		/// Represents the column name WeightTotal in the DataTable.
		/// </summary>
		public const string WEIGHTTOTAL_FIELD = "WeightTotal";
		
		/// <summary>
		/// Represents the column name MeasurementTotal in the DataTable.
		/// </summary>
		public const string MEASUREMENTTOTAL_FIELD = "MeasurementTotal";
		
		/// <summary>
		/// Represents the column name TareWeight in the DataTable.
		/// </summary>
		public const string TAREWEIGHT_FIELD = "TareWeight";
		
		/// <summary>
		/// Represents the column name GrossWeight in the DataTable.
		/// </summary>
		public const string GROSSWEIGHT_FIELD = "GrossWeight";
		
		/// <summary>
		/// Represents the column name NewSealNo in the DataTable.
		/// </summary>
		public const string NEWSEALNO_FIELD = "NewSealNo";
		
		/// <summary>
		/// Represents the column name Reason in the DataTable.
		/// </summary>
		public const string REASON_FIELD = "Reason";
		
		/// <summary>
		/// Represents the column name VanningDate in the DataTable.
		/// </summary>
		public const string VANNINGDATE_FIELD = "VanningDate";
		
		/// <summary>
		/// Represents the column name VanningPlace in the DataTable.
		/// </summary>
		public const string VANNINGPLACE_FIELD = "VanningPlace";
		
		/// <summary>
		/// Represents the column name ReceiptCY in the DataTable.
		/// </summary>
		public const string RECEIPTCY_FIELD = "ReceiptCY";
		
		/// <summary>
		/// Represents the column name ReceiptCFS in the DataTable.
		/// </summary>
		public const string RECEIPTCFS_FIELD = "ReceiptCFS";
		
		/// <summary>
		/// Represents the column name ReceiptDoor in the DataTable.
		/// </summary>
		public const string RECEIPTDOOR_FIELD = "ReceiptDoor";
		
		/// <summary>
		/// Represents the column name DeliveryCY in the DataTable.
		/// </summary>
		public const string DELIVERYCY_FIELD = "DeliveryCY";
		
		/// <summary>
		/// Represents the column name DeliveryCFS in the DataTable.
		/// </summary>
		public const string DELIVERYCFS_FIELD = "DeliveryCFS";
		
		/// <summary>
		/// Represents the column name DeliveryDoor in the DataTable.
		/// </summary>
		public const string DELIVERYDOOR_FIELD = "DeliveryDoor";
		
		/// <summary>
		/// Represents the column name Memo in the DataTable.
		/// </summary>
		public const string MEMO_FIELD = "Memo";
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FileContainerLoadPlanData"/> class.
		/// </summary>
		public FileContainerLoadPlanData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
	  
		}
		/// <summary>
		/// Only the parameterless constructor builds the schema. The serialization constructor
		/// relies on the base DataSet to restore tables from serialized data.
		/// </summary>
		public FileContainerLoadPlanData()
		{
			// Without it, Tables[FILECONTAINERLOADPLAN_TABLE] returns null.
			BuildDataTables();
		}

		/// <summary>
		/// Builds one "File" table of 58 columns, every one of type String. Ordinals follow the
		/// order of the Add calls, from ContainerNo at 0 to Memo at 57, and code reading by index
		/// depends on that order.
		/// </summary>
		private void BuildDataTables()
		{
			System.Data.DataTable Tbl;

			// The name "File" is shared with other DataSets in this namespace. DataSet.Merge pairs
			// tables by name, so merging one of them here would add its columns to this table.
			Tbl = new System.Data.DataTable(FILECONTAINERLOADPLAN_TABLE);
			System.Data.DataColumnCollection Cols = Tbl.Columns;

			// A misspelt type name makes Type.GetType return null, and the Add then throws. A
			// repeated column name throws too.
			Cols.Add(CONTAINERNO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(SEALNO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(CONTAINERTYPE_FIELD, System.Type.GetType("System.String"));
			
			// Temperature1 and Temperature2 are text and must be parsed before any numeric
			// comparison.
			Cols.Add(TEMPERATURE1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(TEMPERATURE2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(VESSEL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(LINE_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(POL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(POD_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(RECEIPTPLACE_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(DELIVERYPLACE_FIELD, System.Type.GetType("System.String"));
			
			// BLNo1 to BLNo5 are five fixed slots at ordinals 11 to 15. A sixth bill number has no
			// column and would need a new constant and Add.
			Cols.Add(BLNO1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BLNO2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BLNO3_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BLNO4_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(BLNO5_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(SCNINFO_FIELD, System.Type.GetType("System.String"));
			
			// Marks, packs, goods, weights and measurements come in five-slot groups starting at
			// ordinals 17, 22, 27, 32 and 37. Slot n of a group sits at the group start plus n
			// minus 1; for example, Weight3 is at 32 + 2 = 34.
			Cols.Add(MARK1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MARK2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MARK3_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MARK4_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MARK5_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(PACK1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(PACK2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(PACK3_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(PACK4_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(PACK5_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(GOODS1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(GOODS2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(GOODS3_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(GOODS4_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(GOODS5_FIELD, System.Type.GetType("System.String"));
			
			// Weights are stored as text, so summing them needs parsing first. An empty string is
			// a different value from DBNull.
			Cols.Add(WEIGHT1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(WEIGHT2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(WEIGHT3_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(WEIGHT4_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(WEIGHT5_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEASUREMENT1_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEASUREMENT2_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEASUREMENT3_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEASUREMENT4_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEASUREMENT5_FIELD, System.Type.GetType("System.String"));
			
			// PackTotal, WeightTotal and MeasurementTotal are plain text columns with no
			// Expression, so the table never recomputes them from the numbered slots. Whoever
			// fills a row sets them directly.
			Cols.Add(PACKTOTAL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(WEIGHTTOTAL_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(MEASUREMENTTOTAL_FIELD, System.Type.GetType("System.String"));
			
			// TareWeight and GrossWeight are also text, and the table does not derive them from
			// WeightTotal.
			Cols.Add(TAREWEIGHT_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(GROSSWEIGHT_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(NEWSEALNO_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(REASON_FIELD, System.Type.GetType("System.String"));
			
			// VanningDate is a String column, so any text is accepted and no date conversion
			// applies. Sorting on it compares text, not dates.
			Cols.Add(VANNINGDATE_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(VANNINGPLACE_FIELD, System.Type.GetType("System.String"));
			
			// ReceiptCY through DeliveryDoor are six text columns at ordinals 51 to 56. Nothing in
			// the table ties their values together.
			Cols.Add(RECEIPTCY_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(RECEIPTCFS_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(RECEIPTDOOR_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(DELIVERYCY_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(DELIVERYCFS_FIELD, System.Type.GetType("System.String"));
			
			Cols.Add(DELIVERYDOOR_FIELD, System.Type.GetType("System.String"));
			
			// Memo is the last column, at ordinal 57, and a new column added after it takes 58.
			Cols.Add(MEMO_FIELD, System.Type.GetType("System.String"));
			
			// The table joins the DataSet only after its columns exist. A second table named
			// "File" in the same set would throw.
			this.Tables.Add(Tbl);
		}
	
	}
}
