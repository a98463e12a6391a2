/*
 * Joins a user to a project the user can see, with its own ID, and carries the roles the user
 * holds in that project.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.users_projects, mapped by VisibleProjectConfiguration.
    /// </summary>
    public class VisibleProject
    {
        public VisibleProject()
        {
            Roles = new HashSet<Role>();
        }

        public int UserID { get; set; }
        public int ProjectID { get; set; }
        public int ID { get; set; }

        public virtual ICollection<Role> Roles { get; set; }
        public virtual Project Project { get; set; }
        public virtual User User { get; set; }
    }
}
