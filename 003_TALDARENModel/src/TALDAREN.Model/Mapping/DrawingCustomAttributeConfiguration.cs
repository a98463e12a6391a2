namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type DrawingCustomAttribute.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DrawingCustomAttributeConfiguration : EntityTypeConfiguration<DrawingCustomAttribute>
  {
    /// <summary>
    ///	Initializes a new instance of the DrawingCustomAttributeConfiguration class.
    /// </summary>
    public DrawingCustomAttributeConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      // Drawings point here through a nullable key with no cascade. Deleting an attribute still
      // referenced by drawings not loaded in the context fails with a foreign key error.
      this.ToTable("drawings_customattributes", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      this.Property(p => p.Symbol).HasColumnName("symbol").IsRequired().HasMaxLength(3).IsUnicode();
      this.Property(p => p.Name).HasColumnName("name").IsRequired().HasMaxLength(100).IsUnicode();
      // Required, like the project id on kinds, phases and states.
      this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
      // Reserved word; raw SQL must write [order].
      this.Property(p => p.Order).HasColumnName("order").IsRequired();

      // Associations:
      this.HasMany(p => p.Drawings).WithOptional(c => c.CustomAttribute).HasForeignKey(p => p.CustomAttributeID).WillCascadeOnDelete(false);
    }
  }
}
