/*
 * Lookup entry for deficiency statuses, used by Deficiency through StatusID; it also collects
 * DeficiencyCauser entries in Causers. DeficiencyClosed is a flag set per status, so a
 * deficiency's closed state follows from the status it points at.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.deficiency_statuses, mapped by DeficiencyStatusConfiguration.
    /// </summary>
    public class DeficiencyStatus : OptionBase
    {
        public DeficiencyStatus()
        {
            Deficiencies = new HashSet<Deficiency>();
            Causers = new HashSet<DeficiencyCauser>();
        }

        public int ID { get; set; }
        public bool DeficiencyClosed { get; set; }

        public virtual ICollection<Deficiency> Deficiencies { get; set; }
        public virtual ICollection<DeficiencyCauser> Causers { get; set; }
    }
}
