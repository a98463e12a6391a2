/*
 * Maps ReportTranslation onto model.report_translations, with one row per translated name and text
 * of a report. The link to the owning report is declared in ReportConfiguration, which cascades
 * deletes from reports to these rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'report_translations'.<br />
	/// </summary>
	public class ReportTranslationConfiguration : EntityTypeConfiguration<ReportTranslation>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public ReportTranslationConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("report_translations", "model");
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			// Foreign key to reports.id. It must be set, because ReportConfiguration declares this
			// side of the relationship as required.
			this.Property(p => p.ReportID).HasColumnName("report_id").IsRequired();
			this.Property(p => p.Name).HasColumnName("name").HasMaxLength(256).IsUnicode(true);
			this.Property(p => p.Text).HasColumnName("text").HasMaxLength(1024).IsUnicode(true);
			this.Property(p => p.Language).HasColumnName("language").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(45).IsUnicode(true);
			// The timestamps here use the columns created_at and modified_at, whereas the reports
			// table names them created_on and modified_on.
			this.Property(p => p.CreatedOn).HasColumnName("created_at");
			this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
		}
	}
}
