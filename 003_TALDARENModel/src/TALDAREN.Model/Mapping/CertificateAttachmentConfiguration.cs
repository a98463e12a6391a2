/*
 * Maps the CertificateAttachment entity onto table company_certificateattachments in schema model,
 * covering file metadata, audit columns and the required link to a certificate. The relationship
 * itself, with its cascade delete, is configured from the certificate's side in
 * CertificateConfiguration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class CertificateAttachmentConfiguration : EntityTypeConfiguration<CertificateAttachment>
    {
        public CertificateAttachmentConfiguration()
        {
            // table mappings
            this.HasKey(p => p.ID);

            this.ToTable("company_certificateattachments", "model");

            // Properties
           
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.FileName).HasColumnName("filename").HasMaxLength(255).IsUnicode(true); ;

            this.Property(p => p.FileSize).HasColumnName("filesize");

            this.Property(p => p.FileDate).HasColumnName("filedate");

            // CertificateID is required, so each attachment row must point to a certificate.
            this.Property(p => p.CertificateID).HasColumnName("certificate_id").IsRequired();

            this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(45).IsUnicode(true); ;

            // Property and column names differ here: CreatedOn is stored in created_at and
            // ModifiedOn in modified_at, so raw SQL must use the column names.
            this.Property(p => p.CreatedOn).HasColumnName("created_at");

            this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(45).IsUnicode(true); ;

            this.Property(p => p.ModifiedOn).HasColumnName("modified_at");

            this.Property(p => p.Description).HasColumnName("description").HasMaxLength(1000).IsUnicode(true); ;

            this.Property(p => p.GUID).HasColumnName("guid");

            this.Property(p => p.CRC).HasColumnName("crc");

        }
    }
}
