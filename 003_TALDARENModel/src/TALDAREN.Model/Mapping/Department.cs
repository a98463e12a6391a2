/*
 * Names a department of one company, with a required CompanyID, and collects its employees.
 * Employee links back through its nullable DepartmentID, and nothing here checks that the
 * employee's own CompanyID matches.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.company_departments, mapped by DepartmentConfiguration.
    /// </summary>
    public class Department
    {
        public Department()
        {
            Employees = new HashSet<Employee>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int CompanyID { get; set; }

        public virtual ICollection<Employee> Employees { get; set; }
        public virtual Company Company { get; set; }
    }
}
