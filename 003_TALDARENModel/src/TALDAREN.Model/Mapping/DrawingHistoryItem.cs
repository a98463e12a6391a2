using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_history, mapped by DrawingHistoryItemConfiguration.
    /// </summary>
    public class DrawingHistoryItem
    {
        public int ID { get; set; }
        public int DrawingID { get; set; }
        /// <summary>
        /// Employee and Action are plain text, so entries hold no link to other entities.
        /// </summary>
        public string Employee { get; set; }
        public DateTime? Date { get; set; }
        public string Action { get; set; }

        public virtual Drawing Drawing { get; set; }
    }
}
