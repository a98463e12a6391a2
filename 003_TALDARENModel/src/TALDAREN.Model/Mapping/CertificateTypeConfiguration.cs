/*
 * Maps the CertificateType entity onto table company_certificatetypes in schema model, with
 * localized names of up to 100 Unicode characters and required Locked and Order columns.
 * Certificates link to a type through their optional TypeID. Cascade delete is off, so deleting a
 * type does not remove its certificates. Any certificate that still references the type makes the
 * database refuse the delete unless that certificate's TypeID is set to null first.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace TALDAREN.Model.Mapping
{
    public class CertificateTypeConfiguration : EntityTypeConfiguration<CertificateType>
    {
        public CertificateTypeConfiguration()
        {
            // table mappings
            this.HasKey(p => p.ID);

            this.ToTable("company_certificatetypes", "model");

            // Properties
           
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.Locked).HasColumnName("locked").IsRequired();

            this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode(true); ;

            this.Property(p => p.Order).HasColumnName("order").IsRequired();

            // Relationships
            //one to many
            this.HasMany(p => p.Certificates).WithOptional(c => c.CertificateType).HasForeignKey(p => p.TypeID).WillCascadeOnDelete(false);
        }
    }
}
