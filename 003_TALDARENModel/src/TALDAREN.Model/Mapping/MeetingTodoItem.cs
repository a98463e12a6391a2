namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_items, mapped by MeetingTodoItemConfiguration (rows with itemtype = 1).
    /// </summary>
    public class MeetingTodoItem : MeetingItemBase
    {
    }
}
