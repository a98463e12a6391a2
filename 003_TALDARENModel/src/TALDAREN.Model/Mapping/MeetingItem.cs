namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_items, mapped by MeetingItemConfiguration (rows with itemtype = 0).
    /// </summary>
    public class MeetingItem : MeetingItemBase
    {
        /// <summary>
        /// Only regular items carry this. MeetingTodoItem derives from MeetingItemBase directly and
        /// lacks it.
        /// </summary>
        public string OriginalMeeting { get; set; }
    }
}
