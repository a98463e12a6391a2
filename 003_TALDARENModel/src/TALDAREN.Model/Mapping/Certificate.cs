/*
 * Describes one certificate held by a company and, through the nullable EmployeeID, optionally by
 * one of its employees. It can also carry an optional type and a set of file attachments.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.company_certificates, mapped by CertificateConfiguration.
    /// </summary>
    public class Certificate
    {
        public Certificate()
        {
            Attachments = new HashSet<CertificateAttachment>();
        }

        public int ID { get; set; }
        public string Description { get; set; }
        public DateTime? Issued { get; set; }
        public DateTime? ValidUntil { get; set; }
        public int CompanyID { get; set; }
        public int? TypeID { get; set; }
        /// <summary>
        /// Unlimited and ValidUntil are set separately, and nothing here clears one when the other
        /// is set, so expiry checks must read both.
        /// </summary>
        public bool Unlimited { get; set; }
        public int? EmployeeID { get; set; }

        public virtual ICollection<CertificateAttachment> Attachments { get; set; }
        public virtual Company Company { get; set; }
        public virtual CertificateType CertificateType { get; set; }
        public virtual Employee Employee { get; set; }
    }
}
