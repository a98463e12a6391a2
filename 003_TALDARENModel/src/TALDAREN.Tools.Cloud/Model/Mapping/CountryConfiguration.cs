/*
 * Maps Country to model.countries as a localized lookup with five language names, a locked flag
 * and an order. It links a country to four dependent collections: companies, employees,
 * opportunities and projects. Each link has an optional CountryID foreign key on the dependent
 * side and no cascade delete.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class CountryConfiguration : EntityTypeConfiguration<Country> {
        public CountryConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("countries", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode(true);
            // Locked is a required column, so every country row carries an explicit value.
            this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
            this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.Order).HasColumnName("order").IsRequired();
            // Companies, employees, opportunities and projects each point to a country through a
            // nullable CountryID, so any of them may have no country.
            this.HasMany(p => p.Companies).WithOptional(c => c.Country).HasForeignKey(p => p.CountryID).WillCascadeOnDelete(false);
            this.HasMany(p => p.Employees).WithOptional(c => c.Country).HasForeignKey(p => p.CountryID).WillCascadeOnDelete(false);
            this.HasMany(p => p.Opportunities).WithOptional(c => c.Country).HasForeignKey(p => p.CountryID).WillCascadeOnDelete(false);
            // Cascade delete is off for all four links, so deleting a country never deletes the
            // companies, employees, opportunities or projects that reference it.
            this.HasMany(p => p.Projects).WithOptional(c => c.Country).HasForeignKey(p => p.CountryID).WillCascadeOnDelete(false);
        }
    }
}
