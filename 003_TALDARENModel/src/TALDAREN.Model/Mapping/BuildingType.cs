using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.buildingtypes, mapped by BuildingTypeConfiguration.
    /// </summary>
    public class BuildingType : OptionBase
    {
        public BuildingType()
        {
            Opportunities = new HashSet<Opportunity>();
        }

        public int ID { get; set; }

        public virtual ICollection<Opportunity> Opportunities { get; set; }
    }
}
