/*
 * Maps ContractStatus, a lookup with names in five languages, a locked flag and a sort order, to
 * model.project_contractstatuses. It also links each status to the subcontracts that use it.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class ContractStatusConfiguration : EntityTypeConfiguration<ContractStatus> {
        public ContractStatusConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("project_contractstatuses", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // Each language name is an optional Unicode string of up to 100 characters. The five
            // columns differ only by their language suffix.
            this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
            // Order maps to a column literally named "order", which is a reserved word in SQL, so
            // hand-written queries must quote it.
            this.Property(p => p.Order).HasColumnName("order").IsRequired();
            // One status has many subcontracts, and Subcontract.ContractStatusID is nullable. With
            // cascade off, removing a status leaves its subcontracts in place instead of deleting
            // them.
            this.HasMany(p => p.Subcontracts).WithOptional(c => c.ContractStatus).HasForeignKey(p => p.ContractStatusID).WillCascadeOnDelete(false);
        }
    }
}
