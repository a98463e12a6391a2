using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunity_contracttypes, mapped by ContractTypeConfiguration.
    /// </summary>
    public class ContractType : OptionBase
    {
        public ContractType()
        {
            Opportunities = new HashSet<Opportunity>();
        }

        public int ID { get; set; }

        public virtual ICollection<Opportunity> Opportunities { get; set; }
    }
}
