/*
 * Links a company to a project with a responsibility, an optional evaluation and category, and the
 * subcontracts made under that link. CompanyID and ProjectID are plain ints, so each row names
 * both. Inactive and IsExecutingCompany default to false, and nothing here limits how many rows in
 * a project set IsExecutingCompany. Evaluation is an int? with no range checked here.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_companies, mapped by ProjectCompanyConfiguration.
    /// </summary>
    public class ProjectCompany : ChangeLoggerBase
    {
        public ProjectCompany()
        {
            Subcontracts = new HashSet<Subcontract>();
        }

        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string Responsibility { get; set; }
        public int ProjectID { get; set; }
        public bool Inactive { get; set; }
        public bool IsExecutingCompany { get; set; }
        public int? Evaluation { get; set; }
        public string EvaluationComment { get; set; }
        public string Comments { get; set; }
        public int? CategoryID { get; set; }

        public virtual ICollection<Subcontract> Subcontracts { get; set; }
        public virtual Company Company { get; set; }
        public virtual CompanyCategory Category { get; set; }
        public virtual Project Project { get; set; }
    }
}
