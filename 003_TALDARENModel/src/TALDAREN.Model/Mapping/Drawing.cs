/*
 * Drawing of one project, with its numbers, scale, size and designer data, its attachments, its
 * history and its versions. The project link is required; the links to type, kind, designer, WBS
 * item and custom attribute are nullable and may be left empty.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings, mapped by DrawingConfiguration.
    /// </summary>
    public class Drawing : ChangeLoggerBase
    {
        public Drawing()
        {
            // All three collections start as empty sets, so attachments, history items and
            // versions can be added to a new drawing without null checks.
            Attachments = new HashSet<DrawingAttachment>();
            History = new HashSet<DrawingHistoryItem>();
            Versions = new HashSet<DrawingVersion>();
        }

        public int ID { get; set; }
        /// <summary>
        /// Nullable foreign keys: a drawing may exist without a type, kind, designer, WBS item or
        /// custom attribute, and the matching navigation properties then stay null.
        /// </summary>
        public int? DrawingTypeID { get; set; }
        public int? DrawingKindID { get; set; }
        public string Description { get; set; }
        public string Comment { get; set; }
        public string Scale { get; set; }
        public string Size { get; set; }
        public int? DesignerID { get; set; }
        public int ProjectID { get; set; }
        public string Number { get; set; }
        public string ClientNumber { get; set; }
        public string DesignedBy { get; set; }
        public DateTime? DateDesigned { get; set; }
        public int? WBSItemID { get; set; }
        public int? CustomAttributeID { get; set; }

        public virtual ICollection<DrawingAttachment> Attachments { get; set; }
        public virtual ICollection<DrawingHistoryItem> History { get; set; }
        public virtual ICollection<DrawingVersion> Versions { get; set; }
        public virtual WBSItem WBSItem { get; set; }
        public virtual DrawingType DrawingType { get; set; }
        public virtual Designer Designer { get; set; }
        public virtual DrawingCustomAttribute CustomAttribute { get; set; }
        public virtual DrawingKind DrawingKind { get; set; }
        public virtual Project Project { get; set; }
    }
}
