using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_changes, mapped by DrawingChangeConfiguration.
    /// </summary>
    public class DrawingChange
    {
        public int ID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Employee is a string, not a reference to the Employee entity.
        /// </summary>
        public string Employee { get; set; }
        public DateTime? ChangedOn { get; set; }
        /// <summary>
        /// This name does not follow EF's foreign key convention for DrawingVersion, so the link
        /// depends on the explicit mapping.
        /// </summary>
        public int VersionID { get; set; }
        public double? Effort { get; set; }

        public virtual DrawingVersion DrawingVersion { get; set; }
    }
}
