/*
 * A machine with its type, last inspection, allowed hours between inspections, an optional project
 * and the daily reports that name it.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.machines, mapped by MachineConfiguration.
    /// </summary>
    public class Machine
    {
        public Machine()
        {
            DailyReports = new HashSet<DailyReport>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Both inspection fields are nullable, and nothing here computes a due date from them.
        /// </summary>
        public DateTime? LastInspection { get; set; }
        public int? HoursAllowedBetweenInspections { get; set; }
        public string Type { get; set; }
        public int? ProjectID { get; set; }

        /// <summary>
        /// The other side of DailyReport.Machine.
        /// </summary>
        public virtual ICollection<DailyReport> DailyReports { get; set; }
        public virtual Project Project { get; set; }
    }
}
