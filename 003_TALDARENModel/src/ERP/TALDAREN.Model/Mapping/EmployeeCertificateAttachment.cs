namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.employee_certificateattachments, mapped by EmployeeCertificateAttachmentConfiguration.
    /// </summary>
    public class EmployeeCertificateAttachment : FileAttachmentBase
    {
        public int Id { get; set; }
        public int CertificateID { get; set; }

        public virtual EmployeeCertificate Certificate { get; set; }
    }
}
