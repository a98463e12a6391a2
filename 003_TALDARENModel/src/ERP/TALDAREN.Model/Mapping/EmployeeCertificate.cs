/*
 * Certificate of an employee, with issue date, validity end, education kind and attached files.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.employee_certificates, mapped by EmployeeCertificateConfiguration.
    /// </summary>
    public class EmployeeCertificate
    {
        public EmployeeCertificate()
        {
            Attachments = new HashSet<EmployeeCertificateAttachment>();
        }

        public int ID { get; set; }
        public int EmployeeID { get; set; }
        public DateTime? Issued { get; set; }
        public string Description { get; set; }
        public DateTime? ValidUntil { get; set; }
        public string EducationKind { get; set; }
        /// <summary>
        /// Unlimited is stored separately from ValidUntil, and this class does not tie the two
        /// together.
        /// </summary>
        public bool Unlimited { get; set; }

        public virtual ICollection<EmployeeCertificateAttachment> Attachments { get; set; }
    }
}
