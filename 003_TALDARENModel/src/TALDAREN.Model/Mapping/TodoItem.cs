/*
 * A to-do entry with its creator and responsible employee, due date, progress, priority, status
 * and an optional project reference.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.todo_items, mapped by TodoItemConfiguration.
    /// </summary>
    public class TodoItem : ChangeLoggerBase
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public int CreatorID { get; set; }
        public DateTime DateCreated { get; set; }
        public int ResponsibleID { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// A plain int with no range check here, and it is not kept in step with IsFinished.
        /// </summary>
        public int PercentComplete { get; set; }
        public int? PriorityID { get; set; }
        public bool IsFinished { get; set; }
        public string Comments { get; set; }
        public string Module { get; set; }
        public int? ItemSourceID { get; set; }
        public int? ProjectID { get; set; }
        public int? StatusID { get; set; }
        public bool Reminder { get; set; }
        public bool IsNew { get; set; }
        /// <summary>
        /// Stored as text next to ProjectID; setting one does not change the other.
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// Both navigations are of type Employee, so the type alone does not tell them apart; each
        /// pairs with its own key, CreatorID or ResponsibleID.
        /// </summary>
        public virtual Employee Creator { get; set; }
        public virtual Employee Responsible { get; set; }
        public virtual TodoPriority Priority { get; set; }
        public virtual TodoStatus Status { get; set; }
    }
}
