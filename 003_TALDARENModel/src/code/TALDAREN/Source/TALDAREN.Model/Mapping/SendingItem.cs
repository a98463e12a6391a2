/*
 * A sending of drawings for a project: who sent it to whom, when, by which medium, its number and
 * text, and whether a response is needed.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_sendingitems, mapped by SendingItemConfiguration.
    /// </summary>
    public class SendingItem
    {
        public SendingItem()
        {
            SendingDrawings = new HashSet<SendingDrawing>();
        }

        public int ID { get; set; }
        public DateTime? SentOn { get; set; }
        public DateTime? ResponseNeeded { get; set; }
        public int ProjectID { get; set; }
        public string SentBy { get; set; }
        public string SentTo { get; set; }
        public string Text { get; set; }
        public string Medium { get; set; }
        public string SendingNumber { get; set; }
        /// <summary>
        /// Kept apart from ResponseNeeded; the class does not clear that date when this flag is
        /// false.
        /// </summary>
        public bool IsResponseNeeded { get; set; }

        public virtual ICollection<SendingDrawing> SendingDrawings { get; set; }
        public virtual Project Project { get; set; }
    }
}
