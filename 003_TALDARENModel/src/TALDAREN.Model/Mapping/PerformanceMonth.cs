/*
 * Groups Performance rows under one month, with a nullable Month date and a Locked flag. The
 * constructor starts the Performance collection empty, so rows can be added at once.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_performancemonths, mapped by PerformanceMonthConfiguration.
    /// </summary>
    public class PerformanceMonth : ChangeLoggerBase
    {
        public PerformanceMonth()
        {
            Performance = new HashSet<Performance>();
        }

        public int ID { get; set; }
        public DateTime? Month { get; set; }
        public bool Locked { get; set; }

        public virtual ICollection<Performance> Performance { get; set; }
    }
}
