/*
 * Records one past state of a deficiency. Employee, Status and Company are plain strings rather
 * than keys, so an entry keeps the text it was written with even if those records later change.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.deficiency_history, mapped by DeficiencyHistoryItemConfiguration.
    /// </summary>
    public class DeficiencyHistoryItem
    {
        public int ID { get; set; }
        public int DeficiencyID { get; set; }
        public string Comment { get; set; }
        public DateTime? Date { get; set; }
        public string Employee { get; set; }
        public string Status { get; set; }
        public DateTime? Deadline { get; set; }
        public string Company { get; set; }

        public virtual Deficiency Deficiency { get; set; }
    }
}
