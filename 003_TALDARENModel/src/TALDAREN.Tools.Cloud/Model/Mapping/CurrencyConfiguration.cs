/*
 * Maps Currency to model.project_currencies. Each row belongs to one project and holds a required
 * factor, a name, a standard flag and audit fields recording who created or modified it and when.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class CurrencyConfiguration : EntityTypeConfiguration<Currency> {
        public CurrencyConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("project_currencies", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // project_id is required, but this class configures no relationship for it, so here it
            // is only a plain column.
            this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
            this.Property(p => p.Factor).HasColumnName("factor").IsRequired();
            this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            // The CLR names CreatedOn and ModifiedOn map to columns named created_at and
            // modified_at. Raw SQL must use the column names.
            this.Property(p => p.CreatedOn).HasColumnName("created_at").IsOptional();
            this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            this.Property(p => p.ModifiedOn).HasColumnName("modified_at").IsOptional();
            this.Property(p => p.Name).HasColumnName("name").HasMaxLength(45).IsUnicode(true);
            // IsStandard is a required column. This mapping does not limit how many currencies of
            // a project may be marked as standard.
            this.Property(p => p.IsStandard).HasColumnName("isstandard").IsRequired();
        }
    }
}
