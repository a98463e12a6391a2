/*
 * Maps TenderType onto model.opportunity_tendertypes: a lookup row with a name in five languages,
 * a lock flag and a sort order. Opportunities may point to one through the optional TenderTypeID,
 * and deleting a tender type does not cascade to them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'opportunity_tendertypes'.<br />
	/// </summary>
	public class TenderTypeConfiguration : EntityTypeConfiguration<TenderType>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public TenderTypeConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("opportunity_tendertypes", "model");
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			// Each language has its own column of up to 100 characters. None of them is required,
			// so a name may be missing for a language.
			this.Property(p => p.NameDE).HasColumnName("name_de").HasMaxLength(100).IsUnicode(true);
			this.Property(p => p.NameEN).HasColumnName("name_en").HasMaxLength(100).IsUnicode(true);
			this.Property(p => p.NameFR).HasColumnName("name_fr").HasMaxLength(100).IsUnicode(true);
			this.Property(p => p.NameIT).HasColumnName("name_it").HasMaxLength(100).IsUnicode(true);
			this.Property(p => p.NameES).HasColumnName("name_es").HasMaxLength(100).IsUnicode(true);
			this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
			// As a column name, order is an SQL keyword and must be quoted in hand-written SQL.
			this.Property(p => p.Order).HasColumnName("order").IsRequired();

            // Navigation Property Mappings
            this.HasMany(p => p.Opportunities).WithOptional(c => c.TenderType).HasForeignKey(p => p.TenderTypeID).WillCascadeOnDelete(false);
		}
	}
}
