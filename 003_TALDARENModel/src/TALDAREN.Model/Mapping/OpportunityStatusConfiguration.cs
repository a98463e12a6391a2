/*
 * Maps OpportunityStatus to the opportunity_statuses table, with one name column per language (de,
 * en, it, fr, es), each up to 100 characters, plus required Locked and Order values. It also
 * declares the status side of an optional link, so an opportunity's StatusID may be null, and
 * deleting a status does not delete the opportunities that use it.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    public class OpportunityStatusConfiguration : EntityTypeConfiguration<OpportunityStatus>
    {
        public OpportunityStatusConfiguration()
        {
            // Primary Key
            this.HasKey(p => p.ID);

            // Table & Column Mappings
            this.ToTable("opportunity_statuses", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
            this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode(true);
            this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode(true);
            // The column is named "order", which is a SQL keyword. Entity Framework quotes
            // identifiers in the SQL it generates, but hand-written queries against this table
            // must quote the name themselves.
            this.Property(p => p.Order).HasColumnName("order").IsRequired();

            // Relationships
            this.HasMany(p => p.Opportunities)
                .WithOptional(c => c.Status)
                .HasForeignKey(p => p.StatusID)
                .WillCascadeOnDelete(false);
        }
    }
}
