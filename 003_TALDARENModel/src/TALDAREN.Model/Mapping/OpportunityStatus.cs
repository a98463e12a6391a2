using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunity_statuses, mapped by OpportunityStatusConfiguration.
    /// </summary>
    public class OpportunityStatus : OptionBase
    {
        public OpportunityStatus()
        {
            Opportunities = new HashSet<Opportunity>();
        }

        public int ID { get; set; }

        public virtual ICollection<Opportunity> Opportunities { get; set; }
    }
}
