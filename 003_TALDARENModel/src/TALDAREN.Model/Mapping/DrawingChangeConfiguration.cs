namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type DrawingChange.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DrawingChangeConfiguration : EntityTypeConfiguration<DrawingChange>
  {
    /// <summary>
    ///	Initializes a new instance of the DrawingChangeConfiguration class.
    /// </summary>
    public DrawingChangeConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings_changes", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // No max length, so this maps to nvarchar(max) and the description length is not validated.
      this.Property(p => p.Description).HasColumnName("description").IsUnicode();
      this.Property(p => p.Employee).HasColumnName("employee").HasMaxLength(256).IsUnicode();
      this.Property(p => p.ChangedOn).HasColumnName("changedon");
      // Required version id; no navigation or cascade to the version is configured in this
      // mapping.
      this.Property(p => p.VersionID).HasColumnName("version_id").IsRequired();
      this.Property(p => p.Effort).HasColumnName("effort");
    }
  }
}
