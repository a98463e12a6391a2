/*
 * Defines a QC trade option with an optional GUID and a Number kept as text, and collects the QC
 * lists and templates that refer to it. Both collections start empty.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.qc_trades, mapped by QCTradeConfiguration.
    /// </summary>
    public class QCTrade : OptionBase
    {
        public QCTrade()
        {
            QCLists = new HashSet<QCList>();
            QCTemplates = new HashSet<QCTemplate>();
        }

        public int ID { get; set; }
        public Guid? GUID { get; set; }
        public string Number { get; set; }

        public virtual ICollection<QCList> QCLists { get; set; }
        public virtual ICollection<QCTemplate> QCTemplates { get; set; }
    }
}
