namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type Distortion.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DistortionConfiguration : EntityTypeConfiguration<Distortion>
  {
    /// <summary>
    ///	Initializes a new instance of the DistortionConfiguration class.
    /// </summary>
    public DistortionConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("dailyreport_distortions", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // Required link to the owning daily report; no navigation or cascade is configured in this
      // mapping.
      this.Property(p => p.DailyReportID).HasColumnName("dailyreport_id").IsRequired();
      this.Property(p => p.Activity).HasColumnName("activity").HasMaxLength(125).IsUnicode();
      this.Property(p => p.Delay).HasColumnName("delay").HasMaxLength(45).IsUnicode();
      // Capped at 1024 characters; longer text fails validation on SaveChanges.
      this.Property(p => p.Description).HasColumnName("description").HasMaxLength(1024).IsUnicode();
      this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
      // Property names end in On but the columns end in _at. The audit columns carry no
      // IsRequired, so their nullability follows the property types.
      this.Property(p => p.CreatedOn).HasColumnName("created_at");
      this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
      this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
    }
  }
}
