using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.todo_statuses, mapped by TodoStatusConfiguration.
    /// </summary>
    public class TodoStatus : OptionBase
    {
        public TodoStatus()
        {
            TodoItems = new HashSet<TodoItem>();
        }

        public int ID { get; set; }

        public virtual ICollection<TodoItem> TodoItems { get; set; }
    }
}
