/*
 * Holds a template check for an optional QC phase and trade, with check text, acceptance criteria,
 * counters and a submit-and-approve record.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.qc_templates, mapped by QCTemplateConfiguration.
    /// </summary>
    public class QCTemplate : ChangeLoggerBase
    {
        public int ID { get; set; }
        public bool Checked { get; set; }
        public Guid? GUID { get; set; }
        public bool DeficienciesCreated { get; set; }
        /// <summary>
        /// ChecksFailed is a plain int starting at 0. Nothing here keeps it in step with Checked or
        /// DeficienciesCreated.
        /// </summary>
        public int ChecksFailed { get; set; }
        public int? QCPhaseID { get; set; }
        public int? QCTradeID { get; set; }
        public string Check { get; set; }
        public string AcceptanceCriteria { get; set; }
        /// <summary>
        /// ApprovalPending and the SubmittedBy, SubmittedOn, ApprovedBy and ApprovedOn values are
        /// set independently; none of them fills another.
        /// </summary>
        public bool ApprovalPending { get; set; }
        public string SubmittedBy { get; set; }
        public DateTime? SubmittedOn { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }

        public virtual QCPhase QCPhase { get; set; }
        public virtual QCTrade QCTrade { get; set; }
    }
}
