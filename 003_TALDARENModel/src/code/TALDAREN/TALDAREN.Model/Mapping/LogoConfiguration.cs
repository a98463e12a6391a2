/*
 * Maps the Logo entity to model.logos. Its key property is named Id, not ID.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class LogoConfiguration : EntityTypeConfiguration<Logo>
    {

        public LogoConfiguration()
        {
            // Primary Key
            HasKey(p => p.Id).ToTable("logos", "model");
            Property(t => t.Id).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(t => t.Name).HasColumnName("name").HasMaxLength(45).IsUnicode(true);
            // No maximum length is given for data, so the column takes the provider's unbounded
            // type for the property's type.
            Property(t => t.Data).HasColumnName("data");
            // isstandard must hold a value on every row.
            Property(t => t.IsStandard).HasColumnName("isstandard").IsRequired();
        }
    }
}
