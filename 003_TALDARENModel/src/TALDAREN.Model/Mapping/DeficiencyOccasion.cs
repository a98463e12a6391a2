/*
 * Groups the deficiencies raised on one occasion in a project, together with the employees who
 * attended and those on its distribution list. Deficiency refers back here through its nullable
 * OccasionID.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.deficiency_occasions, mapped by DeficiencyOccasionConfiguration.
    /// </summary>
    public class DeficiencyOccasion
    {
        /// <summary>
        /// The three collections start empty. Attendees and distribution entries are separate link
        /// types, and each carries its own comment per employee.
        /// </summary>
        public DeficiencyOccasion()
        {
            Deficiencies = new HashSet<Deficiency>();
            Attendees = new HashSet<DeficiencyOccasionAttendee>();
            DistributionList = new HashSet<DeficiencyOccasionDistributionItem>();
        }

        public int ID { get; set; }
        public int ProjectID { get; set; }
        public string Name { get; set; }
        public DateTime? Date { get; set; }
        public bool EnteredByClient { get; set; }

        public virtual ICollection<Deficiency> Deficiencies { get; set; }
        public virtual ICollection<DeficiencyOccasionAttendee> Attendees { get; set; }
        public virtual ICollection<DeficiencyOccasionDistributionItem> DistributionList { get; set; }
        public virtual Project Project { get; set; }
    }
}
