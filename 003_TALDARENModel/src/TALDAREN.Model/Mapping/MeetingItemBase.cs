/*
 * The fields shared by every row of the meeting_items table. MeetingItem (itemtype 0) and
 * MeetingTodoItem (itemtype 1) derive from this class and differ only in what they add. Each item
 * must belong to one Topic. It may name an initiating employee and a WBS item, and it can carry
 * history entries, photos and responsible employees.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_items, mapped by MeetingItemBaseConfiguration.
    /// </summary>
    public class MeetingItemBase : ChangeLoggerBase
    {
        /// <summary>
        /// All three collections start as empty sets, so a new item can take history, photos and
        /// responsibles before it is saved.
        /// </summary>
        public MeetingItemBase()
        {
            History = new HashSet<MeetingHistoryItem>();
            Photos = new HashSet<Photo>();
            Responsibles = new HashSet<Employee>();
        }

        public int ID { get; set; }
        public string Structure { get; set; }
        public string Headline { get; set; }
        public string Description { get; set; }
        public DateTime? Date { get; set; }
        public int? InitiatedByID { get; set; }
        public DateTime? TodoUntil { get; set; }
        public DateTime? DoneOn { get; set; }
        public string Comments { get; set; }
        public bool PrintDetails { get; set; }
        /// <summary>
        /// TopicID is not nullable, so every item needs a topic. InitiatedByID and WBSItemID are
        /// nullable and may be left unset.
        /// </summary>
        public int TopicID { get; set; }
        public int RunningPoint { get; set; }
        public bool TodoItemCreated { get; set; }
        public int? WBSItemID { get; set; }

        public virtual ICollection<MeetingHistoryItem> History { get; set; }
        public virtual ICollection<Photo> Photos { get; set; }
        public virtual ICollection<Employee> Responsibles { get; set; }
        public virtual WBSItem WBSItem { get; set; }
        public virtual Employee InitiatedBy { get; set; }
        public virtual Topic Topic { get; set; }
    }
}
