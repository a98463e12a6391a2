/*
 * An application module with a name and an IsProjectBased flag, linked to its reports and to the
 * special rights defined for it.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.users_modules, mapped by ModuleConfiguration.
    /// </summary>
    public class Module
    {
        /// <summary>
        /// Both collections start as empty sets instead of null.
        /// </summary>
        public Module()
        {
            Reports = new HashSet<Report>();
            UsersRights = new HashSet<SpecialRight>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public bool IsProjectBased { get; set; }

        public virtual ICollection<Report> Reports { get; set; }
        public virtual ICollection<SpecialRight> UsersRights { get; set; }
    }
}
