namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_attendees, mapped by MeetingAttendeeConfiguration.
    /// </summary>
    public class MeetingAttendee : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int? EmployeeID { get; set; }
        public int MeetingID { get; set; }
        public string Comment { get; set; }

        public virtual Employee Employee { get; set; }
        public virtual Meeting Meeting { get; set; }
    }
}
