namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type Designer.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DesignerConfiguration : EntityTypeConfiguration<Designer>
  {
    /// <summary>
    ///	Initializes a new instance of the DesignerConfiguration class.
    /// </summary>
    public DesignerConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings_designers", "model");
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // Both company and project ids are NOT NULL; a designer row cannot be saved without either.
      this.Property(p => p.CompanyID).HasColumnName("company_id").IsRequired();
      // Designer symbols allow five characters, two more than the symbols of phases, states and
      // kinds.
      this.Property(p => p.Symbol).HasColumnName("symbol").IsRequired().HasMaxLength(5).IsUnicode();
      this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
      // Associations:
      this.HasMany(p => p.Drawings).WithOptional(c => c.Designer).HasForeignKey(p => p.DesignerID).WillCascadeOnDelete(false);
    }
  }
}
