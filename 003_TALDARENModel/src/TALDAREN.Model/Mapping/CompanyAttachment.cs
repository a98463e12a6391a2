namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.company_attachments, mapped by CompanyAttachmentConfiguration.
    /// </summary>
    public class CompanyAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        public int CompanyID { get; set; }

        public virtual Company Company { get; set; }
    }
}
