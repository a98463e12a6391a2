using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Base of the entities that record who created and who last modified them.
    /// </summary>
    public abstract class ChangeLoggerBase : IChangeLogger
    {
        public string CreatedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }
    }
}
