/*
 * Holds one project's figures for a performance month and a time day: contract and schedule dates,
 * amounts, completion and status text. ProjectName, ProjectManager and Region are stored as text
 * beside the nullable ProjectID and ProjectManagerID, so the row keeps its own copies of these
 * values.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_performances, mapped by PerformanceConfiguration.
    /// </summary>
    public class Performance : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int MonthID { get; set; }
        public string ProjectName { get; set; }
        public string Contract { get; set; }
        public string CostAccount { get; set; }
        public DateTime? AwardDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal ProjectAmount { get; set; }
        public decimal ModificationsAmount { get; set; }
        public int? ProjectID { get; set; }
        /// <summary>
        /// PercentComplete and Verified are nullable, so an unset value reads as null rather than 0
        /// or false. By contrast, the decimal amounts below default to 0.
        /// </summary>
        public int? PercentComplete { get; set; }
        public string ProjectNumber { get; set; }
        public string Status { get; set; }
        public string SolicitationNumber { get; set; }
        public string ProjectManager { get; set; }
        public string Comments { get; set; }
        public bool? Verified { get; set; }
        public int? ProjectManagerID { get; set; }
        public string Region { get; set; }
        public DateTime? CalculatedEndDate { get; set; }
        public decimal LastPerformance { get; set; }
        public int DayID { get; set; }

        public virtual PerformanceMonth Month { get; set; }
        public virtual TimeDay Day { get; set; }
    }
}
