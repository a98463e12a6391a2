using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_statuses, mapped by ProjectStatusConfiguration.
    /// </summary>
    public class ProjectStatus : OptionBase
    {
        public ProjectStatus()
        {
            Projects = new HashSet<Project>();
        }

        public int ID { get; set; }

        public virtual ICollection<Project> Projects { get; set; }
    }
}
