namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.company_certificateattachments, mapped by CertificateAttachmentConfiguration.
    /// </summary>
    public class CertificateAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        public int CertificateID { get; set; }

        public virtual Certificate Certificate { get; set; }
    }
}
