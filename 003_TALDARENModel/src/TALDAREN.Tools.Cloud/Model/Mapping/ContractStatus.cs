using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_contractstatuses, mapped by ContractStatusConfiguration.
    /// </summary>
    public class ContractStatus : OptionBase
    {
        public ContractStatus()
        {
            Subcontracts = new HashSet<Subcontract>();
        }

        public int ID { get; set; }

        public virtual ICollection<Subcontract> Subcontracts { get; set; }
    }
}
