/*
 * Maps Region to regions in schema model, with localized names in five languages, a lock flag and
 * a sort order. It also declares the one-to-many links from a region to opportunities, projects
 * and roles, all in the constructor. All three links are optional and go through a RegionID on the
 * dependent side. Only the roles link cascades, so deleting a region removes its roles but does
 * not delete its opportunities or projects.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle regions und der
    /// Klasse Region. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class RegionConfiguration : EntityTypeConfiguration<Region>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public RegionConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("regions", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                    this.Property(p => p.NameDE).HasColumnName("name_de").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameEN).HasColumnName("name_en").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameIT).HasColumnName("name_it").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameFR).HasColumnName("name_fr").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameES).HasColumnName("name_es").IsUnicode(true).HasMaxLength(100);
                    // Unlike qc_phases and qc_trades, this lookup table has no guid column.
                    this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
                    this.Property(p => p.Order).HasColumnName("order").IsRequired();
            
            
            //Foreign Key Constraints
                        this.HasMany(c => c.Opportunities)
                .WithOptional(c => c.Region)
                .HasForeignKey(c => c.RegionID)
                .WillCascadeOnDelete(false);
                        // A project thus holds two optional lookups, both configured on the lookup
                        // side: RegionID here and StatusID in ProjectStatusConfiguration.
                        this.HasMany(c => c.Projects)
                .WithOptional(c => c.Region)
                .HasForeignKey(c => c.RegionID)
                .WillCascadeOnDelete(false);
                        // Cascade delete is on here even though the relationship is optional.
                        // Roles whose RegionID matches the deleted region are removed along with
                        // it, while roles with a null RegionID are unaffected.
                        this.HasMany(c => c.Roles)
                .WithOptional(c => c.Region)
                .HasForeignKey(c => c.RegionID)
                .WillCascadeOnDelete(true);
            }
    }
}
