/*
 * Maps ModificationAttachment to model.project_modification_attachments: file metadata (name,
 * date, size, description, guid, crc) plus audit columns. Each attachment belongs to one
 * Modification through the required project_modification_id. ModificationConfiguration sets that
 * link to cascade on delete, so attachments are removed with their modification.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class ModificationAttachmentConfiguration : EntityTypeConfiguration<ModificationAttachment>
  {

    #region Construction

    public ModificationAttachmentConfiguration()
    {
      HasKey(p => p.ID).ToTable("project_modification_attachments", "model");

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      // Required, because the Modification side maps Attachments with WithRequired, so an
      // attachment cannot exist without a parent.
      Property(p => p.ModificationID)
        .IsRequired()
        .HasColumnName("project_modification_id");

      // File names are capped at 255 characters and descriptions at 1000.
      Property(p => p.FileName)
        .HasColumnName("filename")
        .HasMaxLength(255)
        .IsUnicode(true);

      Property(p => p.FileDate)
        .HasColumnName("filedate");

      Property(p => p.FileSize)
        .HasColumnName("filesize");

      Property(p => p.Description)
        .HasColumnName("description")
        .HasMaxLength(1000)
        .IsUnicode(true);

      // Audit user names are capped at 45 characters here, as in project_modifications but not
      // opportunity_attachments, which allows 50.
      Property(p => p.CreatedBy)
        .HasColumnName("created_by")
        .HasMaxLength(45)
        .IsUnicode(true);

      Property(p => p.CreatedOn)
        .HasColumnName("created_at");

      Property(p => p.ModifiedBy)
        .HasColumnName("modified_by")
        .HasMaxLength(45)
        .IsUnicode(true);

      Property(p => p.ModifiedOn)
        .HasColumnName("modified_at");

      // GUID and CRC are mapped by name only, with no length or required setting, so their column
      // types follow the CLR property types.
      Property(p => p.GUID)
        .HasColumnName("guid");

      Property(p => p.CRC)
        .HasColumnName("crc");
    }

    #endregion
  }
}
