using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.todo_priorities, mapped by TodoPriorityConfiguration.
    /// </summary>
    public class TodoPriority : OptionBase
    {
        public TodoPriority()
        {
            TodoItems = new HashSet<TodoItem>();
        }

        public int ID { get; set; }

        public virtual ICollection<TodoItem> TodoItems { get; set; }
    }
}
