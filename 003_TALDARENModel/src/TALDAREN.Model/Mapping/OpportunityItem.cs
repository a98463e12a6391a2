using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunity_items, mapped by OpportunityItemConfiguration.
    /// </summary>
    public class OpportunityItem : ChangeLoggerBase
    {
        public int ID { get; set; }
        /// <summary>
        /// EmployeeID is nullable, so an entry can exist without an employee. OpportunityID is
        /// required.
        /// </summary>
        public int? EmployeeID { get; set; }
        public int OpportunityID { get; set; }
        public DateTime? Date { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Time is stored as free text apart from Date.
        /// </summary>
        public string Time { get; set; }
        public string Description { get; set; }
        public bool TodoItemCreated { get; set; }

        public virtual Employee Employee { get; set; }
        public virtual Opportunity Opportunity { get; set; }
    }
}
