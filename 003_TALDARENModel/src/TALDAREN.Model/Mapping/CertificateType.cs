using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.company_certificatetypes, mapped by CertificateTypeConfiguration.
    /// </summary>
    public class CertificateType : OptionBase
    {
        public CertificateType()
        {
            Certificates = new HashSet<Certificate>();
        }

        public int ID { get; set; }

        public virtual ICollection<Certificate> Certificates { get; set; }
    }
}
