/*
 * Links an opportunity to a contracting contact given as an optional employee, an optional company
 * and a description. OpportunityID is a plain int, so every row carries an opportunity key, 0 if
 * never set.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunity_contractingpointofcontact, mapped by OpportunityContractingPointOfContactConfiguration.
    /// </summary>
    public class OpportunityContractingPointOfContact : ChangeLoggerBase, IOpportunityPointOfContact
    {
        public int ID { get; set; }
        public int OpportunityID { get; set; }
        public int? EmployeeID { get; set; }
        public string Description { get; set; }
        public int? CompanyID { get; set; }

        public virtual Company Company { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual Opportunity Opportunity { get; set; }
    }
}
