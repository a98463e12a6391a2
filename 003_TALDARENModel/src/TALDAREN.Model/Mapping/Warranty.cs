using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_warranty, mapped by WarrantyConfiguration.
    /// </summary>
    public class Warranty : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int ProjectID { get; set; }
        public DateTime? StartDate { get; set; }
        public int? Years { get; set; }
        public string Description { get; set; }

        public virtual Project Project { get; set; }
    }
}
