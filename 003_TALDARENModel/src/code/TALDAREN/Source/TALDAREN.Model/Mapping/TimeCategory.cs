/*
 * A time category option with a symbol and a work-day flag, used by time days and standard times.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.time_categories, mapped by TimeCategoryConfiguration.
    /// </summary>
    public class TimeCategory : OptionBase
    {
        public TimeCategory()
        {
            Days = new HashSet<TimeDay>();
            StandardTimes = new HashSet<TimeStandard>();
        }

        public string Symbol { get; set; }
        /// <summary>
        /// Named Id, not ID as on the other entities of this model.
        /// </summary>
        public int Id { get; set; }
        public bool WorkDay { get; set; }

        public virtual ICollection<TimeDay> Days { get; set; }
        public virtual ICollection<TimeStandard> StandardTimes { get; set; }
    }
}
