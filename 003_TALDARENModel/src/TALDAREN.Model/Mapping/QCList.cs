/*
 * Groups QC items for one project, with an optional phase and trade, a completion flag, and who
 * checked it and when. IsCompleted is independent of CheckedOn and CheckedBy: setting one does not
 * fill the others, and nothing here derives completion from the items.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.qc_lists, mapped by QCListConfiguration.
    /// </summary>
    public class QCList : ChangeLoggerBase
    {
        public QCList()
        {
            QCItems = new HashSet<QCItem>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int ProjectID { get; set; }
        public DateTime? CheckedOn { get; set; }
        public string CheckedBy { get; set; }
        public bool IsCompleted { get; set; }
        public int? QCPhaseID { get; set; }
        public int? QCTradeID { get; set; }
        public bool IsMatrix { get; set; }

        public virtual ICollection<QCItem> QCItems { get; set; }
        public virtual Project Project { get; set; }
        public virtual QCPhase QCPhase { get; set; }
        public virtual QCTrade QCTrade { get; set; }
    }
}
