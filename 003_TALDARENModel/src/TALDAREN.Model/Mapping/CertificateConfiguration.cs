/*
 * Maps the Certificate entity onto table company_certificates in schema model and defines its
 * one-to-many link to CertificateAttachment rows. Each attachment requires a certificate, and
 * deleting a certificate also deletes its attachments through the cascade.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class CertificateConfiguration : EntityTypeConfiguration<Certificate>
    {
        public CertificateConfiguration()
        {
            // table mappings
            this.HasKey(p => p.ID);

            this.ToTable("company_certificates", "model");

            // Properties
           
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Description).HasColumnName("description").HasMaxLength(255).IsUnicode(true); ;

            this.Property(p => p.Issued).HasColumnName("issued");

            this.Property(p => p.ValidUntil).HasColumnName("validuntil");

            // CompanyID is required, while TypeID may be null, since CertificateTypeConfiguration
            // makes the certificate type optional.
            this.Property(p => p.CompanyID).HasColumnName("company_id").IsRequired();

            this.Property(p => p.TypeID).HasColumnName("type_id");

            this.Property(p => p.Unlimited).HasColumnName("unlimited").IsRequired();

            // Relationships
            //one to many
            this.HasMany(p => p.Attachments).WithRequired(c => c.Certificate).HasForeignKey(p => p.CertificateID).WillCascadeOnDelete(true);
        }
    }
}
