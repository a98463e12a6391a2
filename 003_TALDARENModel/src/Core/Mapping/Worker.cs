/*
 * Head counts by staff category for one daily report, optionally tied to a company.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_workers, mapped by WorkerConfiguration.
    /// </summary>
    public class Worker : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int DailyReportID { get; set; }
        /// <summary>
        /// Each count is a non-nullable int, so a category that is never set reads as 0.
        /// </summary>
        public int SiteManagers { get; set; }
        public int Supervisors { get; set; }
        public int Foremen { get; set; }
        public int Craftsmen { get; set; }
        public int Workers { get; set; }
        public int Helpers { get; set; }
        public int Machinists { get; set; }
        public int Others { get; set; }
        public int? CompanyID { get; set; }

        public virtual Company Company { get; set; }
        public virtual DailyReport DailyReport { get; set; }
    }
}
