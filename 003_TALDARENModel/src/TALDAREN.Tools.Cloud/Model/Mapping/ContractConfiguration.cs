/*
 * Maps Contract to the model.project_contracts table. It configures the key, the name, number and
 * cost-account text limits, and the frame contract flag. It also sets up the one-to-many link from
 * a contract to its projects.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class ContractConfiguration : EntityTypeConfiguration<Contract> {
        public ContractConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("project_contracts", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.Name).HasColumnName("name").HasMaxLength(100).IsUnicode(true);
            // Without HasMaxLength, description is an unbounded Unicode column, unlike name and
            // number, which are capped at 100.
            this.Property(p => p.Description).HasColumnName("description").IsUnicode(true);
            this.Property(p => p.IsFrameContract).HasColumnName("isframecontract").IsRequired();
            this.Property(p => p.Date).HasColumnName("contractdate").IsOptional();
            this.Property(p => p.Number).HasColumnName("number").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.CostAccount).HasColumnName("costaccount").HasMaxLength(20).IsUnicode(true);
            // One contract has many projects, and the link is optional on the project side, so
            // Project.ContractID may be null. Cascade delete is off, so deleting a contract never
            // deletes its projects.
            this.HasMany(p => p.Projects).WithOptional(c => c.Contract).HasForeignKey(p => p.ContractID).WillCascadeOnDelete(false);
        }
    }
}
