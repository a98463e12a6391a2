using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunity_tendertypes, mapped by TenderTypeConfiguration.
    /// </summary>
    public class TenderType : OptionBase
    {
        public TenderType()
        {
            Opportunities = new HashSet<Opportunity>();
        }

        public int ID { get; set; }

        public virtual ICollection<Opportunity> Opportunities { get; set; }
    }
}
