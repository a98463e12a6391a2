namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type DrawingFile.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DrawingFileConfiguration : EntityTypeConfiguration<DrawingFile>
  {
    /// <summary>
    ///	Initializes a new instance of the DrawingFileConfiguration class.
    /// </summary>
    public DrawingFileConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings_drawingfiles", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // Up to 256 characters, one more than attachment file names.
      this.Property(p => p.FileName).HasColumnName("filename").HasMaxLength(256).IsUnicode();
      this.Property(p => p.FileSize).HasColumnName("filesize");
      // Required version id; no navigation or cascade is configured in this mapping.
      this.Property(p => p.DrawingVersionID).HasColumnName("drawingversion_id").IsRequired();
      this.Property(p => p.GUID).HasColumnName("guid");
      this.Property(p => p.FileDate).HasColumnName("filedate");
      // GUID, FileDate and CRC carry no required flag, so their nullability follows the property
      // types.
      this.Property(p => p.CRC).HasColumnName("crc");
    }
  }
}
