/*
 * Maps EmployeeCertificate onto model.employee_certificates, storing the employee key, issue and
 * expiry dates, description, education kind and an unlimited flag. It owns its attachments through
 * a required, cascading relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class EmployeeCertificateConfiguration : EntityTypeConfiguration<EmployeeCertificate>
    {
        public EmployeeCertificateConfiguration()
        {
            HasKey(p => p.ID);
            ToTable("employee_certificates", "model");

            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // employee_id is required, so every certificate must belong to an employee.
            Property(p => p.EmployeeID)
                .HasColumnName("employee_id")
                .IsRequired();

            Property(p => p.Issued)
                .HasColumnName("issued");

            Property(p => p.Description)
                .HasColumnName("description")
                .HasMaxLength(255)
                .IsUnicode();

            // ValidUntil is not required. The required Unlimited flag is stored alongside it, and
            // the mapping does not tie the two together.
            Property(p => p.ValidUntil)
                .HasColumnName("validuntil");

            Property(p => p.EducationKind)
                .HasColumnName("educationkind")
                .HasMaxLength(255)
                .IsUnicode();

            Property(p => p.Unlimited)
                .HasColumnName("unlimited")
                .IsRequired();

            // Deleting a certificate deletes all its attachments through CertificateID.
            HasMany(p => p.Attachments)
                .WithRequired(c => c.Certificate)
                .HasForeignKey(p => p.CertificateID)
                .WillCascadeOnDelete(true);
        }
    }
}
