/*
 * Maps meeting file attachments to model.meeting_attachments. Each row holds a file name, date,
 * size, description, a guid and a crc column, and is tied to a meeting through the required
 * meeting_id.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class MeetingAttachmentConfiguration : EntityTypeConfiguration<MeetingAttachment>
    {
        public MeetingAttachmentConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("meeting_attachments", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(t => t.FileName).HasColumnName("filename").HasMaxLength(255).IsUnicode(true);
            Property(t => t.FileDate).HasColumnName("filedate");
            Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.CreatedOn).HasColumnName("created_at");
            Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.ModifiedOn).HasColumnName("modified_at");
            // MeetingConfiguration declares this same key as a required relationship, so an
            // attachment cannot be saved without a meeting and is deleted along with it.
            Property(t => t.MeetingID).HasColumnName("meeting_id").IsRequired();
            Property(t => t.FileSize).HasColumnName("filesize");
            Property(t => t.Description).HasColumnName("description").HasMaxLength(1000).IsUnicode(true);
            // GUID and CRC are mapped by name only, so their column types come from the property
            // types.
            Property(t => t.GUID).HasColumnName("guid");
            Property(t => t.CRC).HasColumnName("crc");
        }
    }
}
