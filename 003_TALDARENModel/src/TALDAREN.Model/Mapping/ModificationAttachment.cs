namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_modification_attachments, mapped by ModificationAttachmentConfiguration.
    /// </summary>
    public class ModificationAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        /// <summary>
        /// Foreign key to the owning Modification; the Modification property navigates to that row.
        /// </summary>
        public int ModificationID { get; set; }

        public virtual Modification Modification { get; set; }
    }
}
