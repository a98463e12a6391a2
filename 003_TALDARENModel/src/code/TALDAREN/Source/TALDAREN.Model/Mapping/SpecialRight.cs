using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.users_rights, mapped by SpecialRightConfiguration.
    /// </summary>
    public class SpecialRight
    {
        public SpecialRight()
        {
            Roles = new HashSet<Role>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int? ModuleID { get; set; }

        public virtual ICollection<Role> Roles { get; set; }
        public virtual Module Module { get; set; }
    }
}
