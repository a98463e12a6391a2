namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type DesignState.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DesignStateConfiguration : EntityTypeConfiguration<DesignState>
  {
    /// <summary>
    ///	Initializes a new instance of the DesignStateConfiguration class.
    /// </summary>
    public DesignStateConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings_designstates", "model");
      // Identity key: the database generates the id, so a new state has its real id only after
      // SaveChanges.
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      this.Property(p => p.Symbol).HasColumnName("symbol").IsRequired().HasMaxLength(3).IsUnicode();
      this.Property(p => p.Name).HasColumnName("name").IsRequired().HasMaxLength(100).IsUnicode();
      // Mapped as NOT NULL, so every state row carries a project id.
      this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
      // Reserved word as a column name; hand-written SQL must quote it as [order].
      this.Property(p => p.Order).HasColumnName("order").IsRequired();

      // Associations:
      this.HasMany(p => p.DrawingsVersions).WithOptional(c => c.DesignState).HasForeignKey(p => p.DesignStateID).WillCascadeOnDelete(false);
    }
  }
}
