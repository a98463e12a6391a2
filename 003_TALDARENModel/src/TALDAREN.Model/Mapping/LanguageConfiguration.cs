/*
 * Maps Language onto employee_languages in the model schema, with a name column for each of five
 * language codes, a locked flag and an order column. Employees refer to a language through a
 * nullable LanguageID, and deleting a language does not cascade to them.
 */
using System.Data.Entity.ModelConfiguration;
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer
namespace TALDAREN.Model.Mapping
{
    public class LanguageConfiguration : EntityTypeConfiguration<Language>
    {
        public LanguageConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID);
            ToTable("employee_languages", "model");
            Property(p => p.ID).HasColumnName("id").IsRequired()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode();
            Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode();
            Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode();
            Property(p => p.Locked).HasColumnName("locked").IsRequired();
            Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode();
            Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode();
            // Locked and Order are the only non-key columns declared non-null.
            Property(p => p.Order).HasColumnName("order").IsRequired();

            // Relationships
            HasMany(p => p.Employees)
                .WithOptional(c => c.Language)
                .HasForeignKey(p => p.LanguageID)
                .WillCascadeOnDelete(false);
        }
    }
}
