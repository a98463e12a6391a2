/*
 * Holds one instruction row of a daily report: an optional company, an optional employee and a
 * description. It has the same company, employee and description shape as the other
 * point-of-contact types in this model.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_instructions, mapped by InstructionConfiguration.
    /// </summary>
    public class Instruction : ChangeLoggerBase, IOpportunityPointOfContact
    {
        public int DailyReportID { get; set; }
        public int? CompanyID { get; set; }
        public int? EmployeeID { get; set; }
        public string Description { get; set; }
        public int ID { get; set; }

        public virtual Company Company { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual DailyReport DailyReport { get; set; }
    }
}
