/*
 * Maps EmployeeCertificateAttachment onto model.employee_certificateattachments, storing file
 * metadata, a GUID, a CRC, audit columns and the owning certificate's key. Its key property is Id
 * rather than ID, and the link to the certificate is configured in
 * EmployeeCertificateConfiguration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class EmployeeCertificateAttachmentConfiguration : EntityTypeConfiguration<EmployeeCertificateAttachment>
    {
        public EmployeeCertificateAttachmentConfiguration()
        {
            // The key property here is Id. Code that works across entities by a property named ID
            // will not find it on this type.
            HasKey(p => p.Id);
            ToTable("employee_certificateattachments", "model");

            Property(p => p.Id)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The file name allows 255 characters, one fewer than EmailAttachment's 256.
            Property(p => p.FileName)
                .HasColumnName("filename")
                .HasMaxLength(255)
                .IsUnicode();

            Property(p => p.Description)
                .HasColumnName("description")
                .HasMaxLength(1000)
                .IsUnicode();

            Property(p => p.FileSize)
                .HasColumnName("filesize");

            Property(p => p.FileDate)
                .HasColumnName("filedate");

            // Required, because the certificate link is required and cascades. Deleting a
            // certificate removes these rows.
            Property(p => p.CertificateID)
                .HasColumnName("certificate_id")
                .IsRequired();

            // Audit user names are capped at 45 characters. Longer values fail validation on save.
            Property(p => p.CreatedBy)
                .HasColumnName("created_by")
                .HasMaxLength(45)
                .IsUnicode();

            Property(p => p.CreatedOn)
                .HasColumnName("created_at");

            Property(p => p.ModifiedBy)
                .HasColumnName("modified_by")
                .HasMaxLength(45)
                .IsUnicode();

            Property(p => p.ModifiedOn)
                .HasColumnName("modified_at");

            // GUID and CRC carry no length, required or key settings and are stored as given.
            Property(p => p.GUID)
                .HasColumnName("guid");

            Property(p => p.CRC)
                .HasColumnName("crc");
        }
    }
}
