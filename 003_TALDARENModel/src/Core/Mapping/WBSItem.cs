/*
 * Work-breakdown item of a project. It can sit under a parent item and groups the work items,
 * deficiencies, drawings, photos, QC items, concrete placements and meeting items assigned to it.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_wbsitems, mapped by WBSItemConfiguration.
    /// </summary>
    public class WBSItem : ChangeLoggerBase
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so a new item can be filled and iterated
        /// without null checks.
        /// </summary>
        public WBSItem()
        {
            WorkItems = new HashSet<WorkItem>();
            Deficiencies = new HashSet<Deficiency>();
            Drawings = new HashSet<Drawing>();
            Photos = new HashSet<Photo>();
            Children = new HashSet<WBSItem>();
            QCItems = new HashSet<QCItem>();
            ConcretePlacements = new HashSet<ConcretePlacement>();
            MeetingItems = new HashSet<MeetingItemBase>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Symbol { get; set; }
        public int ProjectID { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// A null ParentID means the item has no parent item.
        /// </summary>
        public int? ParentID { get; set; }

        public virtual ICollection<WorkItem> WorkItems { get; set; }
        public virtual ICollection<Deficiency> Deficiencies { get; set; }
        public virtual ICollection<Drawing> Drawings { get; set; }
        public virtual ICollection<Photo> Photos { get; set; }
        public virtual ICollection<WBSItem> Children { get; set; }
        public virtual ICollection<QCItem> QCItems { get; set; }
        public virtual ICollection<ConcretePlacement> ConcretePlacements { get; set; }
        public virtual ICollection<MeetingItemBase> MeetingItems { get; set; }
        public virtual WBSItem Parent { get; set; }
        public virtual Project Project { get; set; }
    }
}
