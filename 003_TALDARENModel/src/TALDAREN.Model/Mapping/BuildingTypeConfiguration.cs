/*
 * Maps the BuildingType entity onto table buildingtypes in schema model. It sets an identity key,
 * a required Locked flag and Order value, and one optional name column per language of up to 100
 * Unicode characters.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace TALDAREN.Model.Mapping
{
    public class BuildingTypeConfiguration : EntityTypeConfiguration<BuildingType>
    {
        public BuildingTypeConfiguration()
        {
            // table mappings
            this.HasKey(p => p.ID);

            this.ToTable("buildingtypes", "model");

            // Properties
           
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.Locked).HasColumnName("locked").IsRequired();

            this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode(true); ;

            // Order is required, so every row needs a value; it is a plain column here, with no
            // uniqueness or sort rule configured.
            this.Property(p => p.Order).HasColumnName("order").IsRequired();

        }
    }
}
