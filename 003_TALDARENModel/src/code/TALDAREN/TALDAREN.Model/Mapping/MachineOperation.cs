/*
 * Machine use on a daily report: a number, optional hours, an optional machine ID and an optional
 * company.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_machines, mapped by MachineOperationConfiguration.
    /// </summary>
    public class MachineOperation : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int DailyReportID { get; set; }
        /// <summary>
        /// A bare key; this class has no Machine navigation.
        /// </summary>
        public int? MachineID { get; set; }
        public int Number { get; set; }
        public double? Hours { get; set; }
        public int? CompanyID { get; set; }

        public virtual Company Company { get; set; }
        public virtual DailyReport DailyReport { get; set; }
    }
}
