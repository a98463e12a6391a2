/*
 * Design state of one project (symbol, name, sort order), referred to by the drawing versions in
 * its collection.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_designstates, mapped by DesignStateConfiguration.
    /// </summary>
    public class DesignState
    {
        public DesignState()
        {
            // Starts as an empty set, so versions can be added to a new state without a null
            // check.
            DrawingsVersions = new HashSet<DrawingVersion>();
        }

        public int ID { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int ProjectID { get; set; }
        public int Order { get; set; }

        public virtual ICollection<DrawingVersion> DrawingsVersions { get; set; }
        public virtual Project Project { get; set; }
    }
}
