/*
 * A role, optionally project-based, admin or tied to a region, linked to users, to user-project
 * pairs and to special rights.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.users_roles, mapped by RoleConfiguration.
    /// </summary>
    public class Role
    {
        public Role()
        {
            Projects = new HashSet<VisibleProject>();
            Users = new HashSet<User>();
            Rights = new HashSet<SpecialRight>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsProjectBased { get; set; }
        public bool IsAdmin { get; set; }
        public int? RegionID { get; set; }

        /// <summary>
        /// The other side of VisibleProject.Roles, as Users is of User.GeneralRoles and Rights is
        /// of SpecialRight.Roles.
        /// </summary>
        public virtual ICollection<VisibleProject> Projects { get; set; }
        public virtual ICollection<User> Users { get; set; }
        public virtual ICollection<SpecialRight> Rights { get; set; }
        public virtual Region Region { get; set; }
    }
}
