using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.employee_languages, mapped by LanguageConfiguration.
    /// </summary>
    public class Language : OptionBase
    {
        public Language()
        {
            Employees = new HashSet<Employee>();
        }

        public int ID { get; set; }

        public virtual ICollection<Employee> Employees { get; set; }
    }
}
