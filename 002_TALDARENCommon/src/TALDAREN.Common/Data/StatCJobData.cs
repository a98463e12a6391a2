/*
 * Holds one table named by STATCJOB_TABLE whose eleven columns are all strings, built in a fixed
 * order by the parameterless constructor; the serialization constructor lets the base DataSet
 * restore it.
 */
using System;
using System.Data;

namespace TALDAREN.Common.Data {

	[Serializable()]
	[System.ComponentModel.DesignerCategoryAttribute("Code")]
	public class StatCJobData : DataSet {

		public const string STATCJOB_TABLE = "StatCJob";
		public const string NO_FIELD = "No";
		public const string SETTLEDATE_FIELD = "SettleDate";
		public const string CJOBID_FIELD = "CJobID";
		public const string CONTAINERINFO_FIELD = "ContainerInfo";
		public const string CONTAINERVOLUME_FIELD = "ContainerVolume";
		public const string CUSTOMBILLNO_FIELD = "CustomBillNo";
		public const string CAVNUMBER_FIELD = "CavNumber";
		public const string COAGENT_FIELD = "Coagent";
		public const string JOBSITE_FIELD = "JobSite";
		public const string BEGDATE_FIELD = "BegDate";
		public const string ENDDATE_FIELD = "EndDate";

		/// <summary>
		/// Has no BuildDataTables call, since the base restores the table from info and rebuilding
		/// it would throw on the duplicate name.
		/// </summary>
		public StatCJobData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {
		}

		public StatCJobData() {
			BuildDataTables();
		}

		/// <summary>
		/// SettleDate, BegDate, EndDate and even No are text, so sorts and filters compare
		/// characters rather than dates or numbers; for example, "10" sorts before "9", and
		/// whatever date format the caller writes is stored unchecked.
		/// </summary>
		private void BuildDataTables() {
			//---- Create StatCJob datatable
			DataTable tableStatCJob = new DataTable(STATCJOB_TABLE);
			
			DataColumnCollection statCJobColumns = tableStatCJob.Columns;
			
			statCJobColumns.Add(NO_FIELD, typeof(string));
			statCJobColumns.Add(SETTLEDATE_FIELD, typeof(string));
			statCJobColumns.Add(CJOBID_FIELD, typeof(string));
			statCJobColumns.Add(CONTAINERINFO_FIELD, typeof(string));
			statCJobColumns.Add(CONTAINERVOLUME_FIELD, typeof(string));
			statCJobColumns.Add(CUSTOMBILLNO_FIELD, typeof(string));
			statCJobColumns.Add(CAVNUMBER_FIELD, typeof(string));
			statCJobColumns.Add(COAGENT_FIELD, typeof(string));
			statCJobColumns.Add(JOBSITE_FIELD, typeof(string));
			statCJobColumns.Add(BEGDATE_FIELD, typeof(string));
			statCJobColumns.Add(ENDDATE_FIELD, typeof(string));
			
			Tables.Add(tableStatCJob);
		}
	}
}
