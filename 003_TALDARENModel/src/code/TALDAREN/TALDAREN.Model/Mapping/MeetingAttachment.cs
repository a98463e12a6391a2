namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_attachments, mapped by MeetingAttachmentConfiguration.
    /// </summary>
    public class MeetingAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        public int MeetingID { get; set; }

        public virtual Meeting Meeting { get; set; }
    }
}
