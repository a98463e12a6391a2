/*
 * A login account with profile fields, an optional link to an employee and a current project, and
 * its roles and visible projects.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.users, mapped by UserConfiguration.
    /// </summary>
    public class User
    {
        public User()
        {
            Emails = new HashSet<Email>();
            VisibleProjects = new HashSet<VisibleProject>();
            GeneralRoles = new HashSet<Role>();
        }

        public int ID { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// A single address string, kept apart from the Emails collection; neither updates the
        /// other.
        /// </summary>
        public string Email { get; set; }
        public int? EmployeeID { get; set; }
        public string PasswordHash { get; set; }
        public int? ProjectID { get; set; }
        public bool Online { get; set; }
        public int? MobileID { get; set; }
        public string Signature { get; set; }
        public string Session { get; set; }
        public int Modules { get; set; }

        public virtual ICollection<Email> Emails { get; set; }
        public virtual ICollection<VisibleProject> VisibleProjects { get; set; }
        /// <summary>
        /// Roles held directly by the user; project-specific roles sit in each VisibleProject's
        /// Roles instead, so a user's full role set spans both.
        /// </summary>
        public virtual ICollection<Role> GeneralRoles { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual Project Project { get; set; }
    }
}
