/*
 * Holds one check within a QC list: its Sort position, location, optional WBS item and deficiency
 * key, check text, acceptance criteria, comments and result, plus the photos linked to it.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.qc_items, mapped by QCItemConfiguration.
    /// </summary>
    public class QCItem : ChangeLoggerBase
    {
        public QCItem()
        {
            Photos = new HashSet<Photo>();
        }

        public int ID { get; set; }
        public int QCListID { get; set; }
        public int Sort { get; set; }
        public Guid? GUID { get; set; }
        public string Location { get; set; }
        public int? WBSItemID { get; set; }
        /// <summary>
        /// DeficiencyID has no matching navigation property here, so the deficiency is reachable
        /// only by its key.
        /// </summary>
        public int? DeficiencyID { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// CheckOK is a nullable bool with three states: null, true or false. An unset result
        /// therefore stays distinct from a failed one.
        /// </summary>
        public bool? CheckOK { get; set; }
        public string Check { get; set; }
        public string AcceptanceCriteria { get; set; }
        public string Comments { get; set; }

        public virtual ICollection<Photo> Photos { get; set; }
        public virtual WBSItem WBSItem { get; set; }
        public virtual QCList QCList { get; set; }
    }
}
