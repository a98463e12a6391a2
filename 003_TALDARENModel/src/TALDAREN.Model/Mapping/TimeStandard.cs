/*
 * One employee's standard times for a weekday: optional start, end and break tick counts, plus an
 * optional time category.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.time_standardtime, mapped by TimeStandardConfiguration.
    /// </summary>
    public class TimeStandard
    {
        public int ID { get; set; }
        public int DayOfWeek { get; set; }
        public int EmployeeID { get; set; }
        public long? StartTicks { get; set; }
        public long? EndTicks { get; set; }
        public long? BreakTicks { get; set; }
        /// <summary>
        /// Nullable, unlike EmployeeID, so an entry need not have a category.
        /// </summary>
        public int? CategoryID { get; set; }

        public virtual Employee Employee { get; set; }
        public virtual TimeCategory Category { get; set; }
    }
}
