/*
 * One version of a drawing: its index, design phase and state, who drew and who approved it and
 * when, the received date, a locked flag, and its changes, files and sendings. The constructor
 * starts those collections as empty sets.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_versions, mapped by DrawingVersionConfiguration.
    /// </summary>
    public class DrawingVersion : ChangeLoggerBase
    {
        public DrawingVersion()
        {
            Changes = new HashSet<DrawingChange>();
            Files = new HashSet<DrawingFile>();
            SendingDrawings = new HashSet<SendingDrawing>();
        }

        public int ID { get; set; }
        public int? DesignPhaseID { get; set; }
        public int? DesignStateID { get; set; }
        public DateTime? DateDrawn { get; set; }
        public bool Locked { get; set; }
        public int DrawingID { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Index is a string, so values are kept as entered and compare as text: "10" sorts before
        /// "9".
        /// </summary>
        public string Index { get; set; }
        public string DrawnBy { get; set; }
        public string Comment { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? DateApproved { get; set; }
        public DateTime? Received { get; set; }

        public virtual ICollection<DrawingChange> Changes { get; set; }
        public virtual ICollection<DrawingFile> Files { get; set; }
        public virtual ICollection<SendingDrawing> SendingDrawings { get; set; }
        public virtual DesignPhase DesignPhase { get; set; }
        public virtual DesignState DesignState { get; set; }
        public virtual Drawing Drawing { get; set; }
    }
}
