using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.deficiency_types, mapped by DeficiencyTypeConfiguration.
    /// </summary>
    public class DeficiencyType : OptionBase
    {
        public DeficiencyType()
        {
            Deficiencies = new HashSet<Deficiency>();
        }

        public int ID { get; set; }

        public virtual ICollection<Deficiency> Deficiencies { get; set; }
    }
}
