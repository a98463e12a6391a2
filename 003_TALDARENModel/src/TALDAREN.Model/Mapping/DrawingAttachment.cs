namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_attachments, mapped by DrawingAttachmentConfiguration.
    /// </summary>
    public class DrawingAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        /// <summary>
        /// Required link; the file fields come from FileAttachmentBase.
        /// </summary>
        public int DrawingID { get; set; }

        public virtual Drawing Drawing { get; set; }
    }
}
