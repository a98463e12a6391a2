namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type DesignStateTemplate.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DesignStateTemplateConfiguration : EntityTypeConfiguration<DesignStateTemplate>
  {
    /// <summary>
    ///	Initializes a new instance of the DesignStateTemplateConfiguration class.
    /// </summary>
    public DesignStateTemplateConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings_designstatetemplates", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // Symbol holds at most three characters and is NOT NULL; longer values fail EF validation on
      // SaveChanges.
      this.Property(p => p.Symbol).HasColumnName("symbol").IsRequired().HasMaxLength(3).IsUnicode();
      this.Property(p => p.Name).HasColumnName("name").IsRequired().HasMaxLength(100).IsUnicode();
      // No project column here, unlike DesignState; [order] must be bracketed in raw SQL.
      this.Property(p => p.Order).HasColumnName("order").IsRequired();
    }
  }
}
