/*
 * Designer of one project: a company with a symbol, and the drawings it is linked to.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_designers, mapped by DesignerConfiguration.
    /// </summary>
    public class Designer
    {
        public Designer()
        {
            // Starts as an empty set, so drawings can be added to a new designer without a null
            // check.
            Drawings = new HashSet<Drawing>();
        }

        public int ID { get; set; }
        public int CompanyID { get; set; }
        public string Symbol { get; set; }
        public int ProjectID { get; set; }

        public virtual ICollection<Drawing> Drawings { get; set; }
        public virtual Company Company { get; set; }
        public virtual Project Project { get; set; }
    }
}
