/*
 * A subcontract of a project company with amount, optional contract status and date, and comments.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_subcontracts, mapped by SubcontractConfiguration.
    /// </summary>
    public class Subcontract : ChangeLoggerBase
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int ProjectCompanyID { get; set; }
        /// <summary>
        /// A decimal, so amounts keep exact decimal digits; it is required and defaults to 0.
        /// </summary>
        public decimal Amount { get; set; }
        public int? ContractStatusID { get; set; }
        public DateTime? ContractDate { get; set; }
        public string Comments { get; set; }

        public virtual ProjectCompany ProjectCompany { get; set; }
        public virtual ContractStatus ContractStatus { get; set; }
    }
}
