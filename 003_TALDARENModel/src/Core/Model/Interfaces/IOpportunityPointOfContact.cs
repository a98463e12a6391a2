/*
 * Point of contact with a description and an optional company and employee. Each of these is
 * exposed both as an object and as a nullable ID.
 */
namespace TALDAREN.Model {

    #region Interface: IOpportunityPointOfContact

    public interface IOpportunityPointOfContact {
        Company Company { get; set; }
        int? CompanyID { get; set; }

        string Description { get; set; }

        Employee Employee { get; set; }
        int? EmployeeID { get; set; }
    }
    #endregion
}
