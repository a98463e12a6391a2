/*
 * Defines a QC phase option with an optional GUID and collects the QC lists and templates that
 * refer to it. The constructor starts both collections empty.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.qc_phases, mapped by QCPhaseConfiguration.
    /// </summary>
    public class QCPhase : OptionBase
    {
        public QCPhase()
        {
            QCLists = new HashSet<QCList>();
            QCTemplates = new HashSet<QCTemplate>();
        }

        public int ID { get; set; }
        public Guid? GUID { get; set; }

        public virtual ICollection<QCList> QCLists { get; set; }
        public virtual ICollection<QCTemplate> QCTemplates { get; set; }
    }
}
