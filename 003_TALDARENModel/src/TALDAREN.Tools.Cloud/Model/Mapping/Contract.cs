/*
 * A contract, optionally a frame contract, with date, number and cost account, shared by any
 * number of projects.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_contracts, mapped by ContractConfiguration.
    /// </summary>
    public class Contract
    {
        public Contract()
        {
            Projects = new HashSet<Project>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsFrameContract { get; set; }
        public DateTime? Date { get; set; }
        public string Number { get; set; }
        public string CostAccount { get; set; }

        /// <summary>
        /// The constructor initializes this empty, so a new contract has zero projects until some
        /// are added.
        /// </summary>
        public virtual ICollection<Project> Projects { get; set; }
    }
}
