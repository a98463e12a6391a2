/*
 * Lookup entry for company categories. It has three independent flags (IsSub, IsClient and
 * IsInternal) and back collections to the companies and project companies that use it.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.company_categories, mapped by CompanyCategoryConfiguration.
    /// </summary>
    public class CompanyCategory : OptionBase
    {
        /// <summary>
        /// Both collections start empty, so links can be added before saving.
        /// </summary>
        public CompanyCategory()
        {
            Companies = new HashSet<Company>();
            ProjectCompanies = new HashSet<ProjectCompany>();
        }

        public int ID { get; set; }
        public bool IsSub { get; set; }
        public bool IsClient { get; set; }
        public bool IsInternal { get; set; }

        public virtual ICollection<Company> Companies { get; set; }
        public virtual ICollection<ProjectCompany> ProjectCompanies { get; set; }
    }
}
