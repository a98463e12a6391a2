/*
 * A drawing attribute that belongs to one project through ProjectID and has a Symbol, a Name and
 * an Order, linked to many Drawing rows through Drawings.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_customattributes, mapped by DrawingCustomAttributeConfiguration.
    /// </summary>
    public class DrawingCustomAttribute
    {
        /// <summary>
        /// Drawings starts as an empty set, so drawings can be added to a new attribute before it
        /// is saved.
        /// </summary>
        public DrawingCustomAttribute()
        {
            Drawings = new HashSet<Drawing>();
        }

        public int ID { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int ProjectID { get; set; }
        public int Order { get; set; }

        public virtual ICollection<Drawing> Drawings { get; set; }
        public virtual Project Project { get; set; }
    }
}
