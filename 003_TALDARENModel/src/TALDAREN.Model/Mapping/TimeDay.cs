/*
 * Records one employee's day: its date, an optional category and comment, and start, end, break
 * and required-work values stored as nullable long tick counts. Performance rows attach to it
 * through their DayID.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.time_days, mapped by TimeDayConfiguration.
    /// </summary>
    public class TimeDay
    {
        public TimeDay()
        {
            Performance = new HashSet<Performance>();
        }

        public int ID { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Each tick value may be null on its own. Nothing here computes worked time from them or
        /// checks that EndTicks comes after StartTicks.
        /// </summary>
        public long? StartTicks { get; set; }
        public long? EndTicks { get; set; }
        public long? BreakTicks { get; set; }
        public long? RequiredWorkTicks { get; set; }
        public DateTime Day { get; set; }
        public int? CategoryID { get; set; }
        public int EmployeeID { get; set; }

        public virtual ICollection<Performance> Performance { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual TimeCategory Category { get; set; }
    }
}
