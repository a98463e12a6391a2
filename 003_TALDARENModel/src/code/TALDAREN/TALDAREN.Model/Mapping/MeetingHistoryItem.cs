/*
 * One history entry of a meeting item: text, date, to-do-until date, responsibles and initiator.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_item_history, mapped by MeetingHistoryItemConfiguration.
    /// </summary>
    public class MeetingHistoryItem
    {
        public int ID { get; set; }
        public int MeetingItemID { get; set; }
        public string Text { get; set; }
        public DateTime? Date { get; set; }
        public DateTime? TodoUntil { get; set; }
        /// <summary>
        /// A single string, not a collection of employees.
        /// </summary>
        public string Responsibles { get; set; }
        public string InitiatedBy { get; set; }

        /// <summary>
        /// Keyed by the required MeetingItemID.
        /// </summary>
        public virtual MeetingItemBase Item { get; set; }
    }
}
