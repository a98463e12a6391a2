/*
 * Maps EmailAttachment onto model.email_attachments, storing file name, size, a GUID, a CRC and
 * the owning email's key. The relationship to Email is configured on the Email side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class EmailAttachmentConfiguration : EntityTypeConfiguration<EmailAttachment>
    {
        public EmailAttachmentConfiguration()
        {
            HasKey(p => p.ID);
            ToTable("email_attachments", "model");

            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The file name is capped at 256 Unicode characters.
            Property(p => p.FileName)
                .HasColumnName("filename")
                .HasMaxLength(256)
                .IsUnicode();

            Property(p => p.FileSize)
                .HasColumnName("filesize");

            Property(p => p.GUID)
                .HasColumnName("guid");

            // email_id is required because EmailConfiguration makes this link required with
            // cascade delete: an attachment cannot exist without its email.
            Property(p => p.EmailID)
                .HasColumnName("email_id")
                .IsRequired();

            Property(p => p.CRC)
                .HasColumnName("crc");
        }
    }
}
