/*
 * Maps OpportunityAttachment to model.opportunity_attachments. Each row ties file metadata (name,
 * date, size, description, guid, crc) and audit columns to one opportunity through the required
 * opportunity_id. The layout mirrors project_modification_attachments except for the parent key
 * and the audit user length.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class OpportunityAttachmentConfiguration : EntityTypeConfiguration<OpportunityAttachment>
  {

    #region Construction

    public OpportunityAttachmentConfiguration()
    {
      HasKey(p => p.ID).ToTable("opportunity_attachments", "model");

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      // Required, so every attachment row must name its opportunity.
      Property(p => p.OpportunityID)
        .IsRequired()
        .HasColumnName("opportunity_id");

      Property(p => p.FileName)
        .HasColumnName("filename")
        .HasMaxLength(255)
        .IsUnicode(true);

      // Audit user names allow 50 characters here, against 45 in project_modification_attachments.
      Property(p => p.CreatedBy)
        .HasColumnName("created_by")
        .HasMaxLength(50)
        .IsUnicode(true);

      Property(p => p.CreatedOn)
        .HasColumnName("created_at");

      Property(p => p.ModifiedBy)
        .HasColumnName("modified_by")
        .HasMaxLength(50)
        .IsUnicode(true);

      Property(p => p.ModifiedOn)
        .HasColumnName("modified_at");

      Property(p => p.FileDate)
        .HasColumnName("filedate");

      // Description is capped at 1000 characters and filename at 255, the same limits as
      // modification attachments.
      Property(p => p.Description)
        .HasColumnName("description")
        .HasMaxLength(1000)
        .IsUnicode(true);

      Property(p => p.FileSize)
        .HasColumnName("filesize");

      // GUID and CRC get only column names. Their types and nullability follow the CLR properties.
      Property(p => p.GUID)
        .HasColumnName("guid");

      Property(p => p.CRC)
        .HasColumnName("crc");
    }

    #endregion
  }
}
