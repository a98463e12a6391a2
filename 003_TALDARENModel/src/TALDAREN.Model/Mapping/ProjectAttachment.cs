namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_attachments, mapped by ProjectAttachmentConfiguration.
    /// </summary>
    public class ProjectAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        public int ProjectID { get; set; }

        public virtual Project Project { get; set; }
    }
}
