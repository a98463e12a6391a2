/*
 * Links a project to a technical contact given as an optional employee, an optional company and a
 * description. It has the same shape as the opportunity and daily-report contact rows that also
 * implement IOpportunityPointOfContact.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_technicalpointofcontact, mapped by ProjectTechnicalPointOfContactConfiguration.
    /// </summary>
    public class ProjectTechnicalPointOfContact : ChangeLoggerBase, IOpportunityPointOfContact
    {
        public int ID { get; set; }
        public int ProjectID { get; set; }
        public int? EmployeeID { get; set; }
        public string Description { get; set; }
        public int? CompanyID { get; set; }

        public virtual Company Company { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual Project Project { get; set; }
    }
}
