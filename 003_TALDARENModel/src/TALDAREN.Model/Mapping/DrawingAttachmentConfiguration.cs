namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type DrawingAttachment.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DrawingAttachmentConfiguration : EntityTypeConfiguration<DrawingAttachment>
  {
    /// <summary>
    ///	Initializes a new instance of the DrawingAttachmentConfiguration class.
    /// </summary>
    public DrawingAttachmentConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings_attachments", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // Required; attachments are removed together with their drawing by the cascade set in
      // DrawingConfiguration.
      this.Property(p => p.DrawingID).HasColumnName("drawing_id").IsRequired();
      // Capped at 255 characters, one fewer than DrawingFile.FileName; a file name taken from
      // there must fit the shorter limit.
      this.Property(p => p.FileName).HasColumnName("filename").HasMaxLength(255).IsUnicode();
      this.Property(p => p.FileSize).HasColumnName("filesize");
      this.Property(p => p.Description).HasColumnName("description").HasMaxLength(1000).IsUnicode();
      this.Property(p => p.CreatedOn).HasColumnName("created_at");
      // User names allow 45 characters here but 50 on Drawing; a name valid there can fail
      // validation here.
      this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(45).IsUnicode();
      this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
      this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(45).IsUnicode();
      this.Property(p => p.FileDate).HasColumnName("filedate");
      this.Property(p => p.GUID).HasColumnName("guid");
      this.Property(p => p.CRC).HasColumnName("crc");
    }
  }
}
