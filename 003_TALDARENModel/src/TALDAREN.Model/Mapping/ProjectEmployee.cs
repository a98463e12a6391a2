/*
 * Assigns an employee to a project with a responsibility text and two flags, Inactive and
 * IsMainPOC, both false by default. Nothing here limits how many rows per project are marked as
 * the main contact.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_employees, mapped by ProjectEmployeeConfiguration.
    /// </summary>
    public class ProjectEmployee : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int EmployeeID { get; set; }
        public string Responsibility { get; set; }
        public int ProjectID { get; set; }
        public bool Inactive { get; set; }
        public bool IsMainPOC { get; set; }

        public virtual Employee Employee { get; set; }
        public virtual Project Project { get; set; }
    }
}
