/*
 * Work entry of a daily report, with location and description, optionally attributed to a company
 * and to a work-breakdown item.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_workitems, mapped by WorkItemConfiguration.
    /// </summary>
    public class WorkItem : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int DailyReportID { get; set; }
        public int? CompanyID { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A null WBSItemID leaves the entry without a work-breakdown item.
        /// </summary>
        public int? WBSItemID { get; set; }

        public virtual WBSItem WBSItem { get; set; }
        public virtual Company Company { get; set; }
        public virtual DailyReport DailyReport { get; set; }
    }
}
