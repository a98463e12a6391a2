/*
 * Defines a region option that opportunities, projects and roles refer to. The constructor starts
 * all three collections empty, so a new region can take members at once.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.regions, mapped by RegionConfiguration.
    /// </summary>
    public class Region : OptionBase
    {
        public Region()
        {
            Opportunities = new HashSet<Opportunity>();
            Projects = new HashSet<Project>();
            Roles = new HashSet<Role>();
        }

        public int ID { get; set; }

        public virtual ICollection<Opportunity> Opportunities { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
        public virtual ICollection<Role> Roles { get; set; }
    }
}
