/*
 * Records one deficiency found in a project: location, description, running number, cost estimate,
 * current status and origin, plus attachments, photos, causers and a history. The current status
 * lives in the StatusID group on the row itself, while History keeps past entries as separate
 * DeficiencyHistoryItem rows. The constructor starts the four collections empty.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.deficiencies, mapped by DeficiencyConfiguration.
    /// </summary>
    public class Deficiency : ChangeLoggerBase, IDeficiency
    {
        public Deficiency()
        {
            Attachments = new HashSet<DeficiencyAttachment>();
            Causers = new HashSet<DeficiencyCauser>();
            History = new HashSet<DeficiencyHistoryItem>();
            Photos = new HashSet<Photo>();
        }

        public int ID { get; set; }
        public int ProjectID { get; set; }
        public int? DeficiencyTypeID { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Number is an int separate from the key ID, and the class neither assigns nor checks it.
        /// </summary>
        public int Number { get; set; }
        public bool IsSafetyIssue { get; set; }
        /// <summary>
        /// EstimatedCosts is a non-nullable decimal, so a new deficiency starts at 0 rather than
        /// having no estimate.
        /// </summary>
        public decimal EstimatedCosts { get; set; }
        public bool EnteredByClient { get; set; }
        public int? OccasionID { get; set; }
        public string Comments { get; set; }
        public int? StatusID { get; set; }
        public DateTime? StatusDate { get; set; }
        public DateTime? Deadline { get; set; }
        public string StatusEnteredBy { get; set; }
        public DateTime? DateEntered { get; set; }
        public string EnteredBy { get; set; }
        public string StatusComment { get; set; }
        public bool IsInternal { get; set; }
        /// <summary>
        /// WBSItemID and CompanyID are nullable, and each backs the navigation property of the same
        /// subject below.
        /// </summary>
        public int? WBSItemID { get; set; }
        public int? CompanyID { get; set; }

        public virtual ICollection<DeficiencyAttachment> Attachments { get; set; }
        public virtual ICollection<DeficiencyCauser> Causers { get; set; }
        public virtual ICollection<DeficiencyHistoryItem> History { get; set; }
        public virtual ICollection<Photo> Photos { get; set; }
        public virtual WBSItem WBSItem { get; set; }
        public virtual Company Company { get; set; }
        public virtual DeficiencyOccasion Occasion { get; set; }
        public virtual DeficiencyStatus Status { get; set; }
        public virtual DeficiencyType DeficiencyType { get; set; }
        public virtual Project Project { get; set; }
    }
}
