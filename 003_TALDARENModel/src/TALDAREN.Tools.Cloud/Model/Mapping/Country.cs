/*
 * A country option referenced by companies, employees, opportunities and projects, each reachable
 * through its own collection.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.countries, mapped by CountryConfiguration.
    /// </summary>
    public class Country : OptionBase
    {
        /// <summary>
        /// Creates all four collections empty, so a new country can be filled through them without
        /// null checks.
        /// </summary>
        public Country()
        {
            Companies = new HashSet<Company>();
            Employees = new HashSet<Employee>();
            Opportunities = new HashSet<Opportunity>();
            Projects = new HashSet<Project>();
        }

        public int ID { get; set; }

        public virtual ICollection<Company> Companies { get; set; }
        public virtual ICollection<Employee> Employees { get; set; }
        public virtual ICollection<Opportunity> Opportunities { get; set; }
        public virtual ICollection<Project> Projects { get; set; }
    }
}
