/*
 * Maps the ReportTemplate entity onto model.project_reporttemplates and gives each property its
 * column name. No lengths or Unicode flags are set, so the four content columns keep Entity
 * Framework's conventions for their property types, and no navigation is declared.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'project_reporttemplates'.<br />
	/// </summary>
	public class ReportTemplateConfiguration : EntityTypeConfiguration<ReportTemplate>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public ReportTemplateConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("project_reporttemplates", "model");
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			this.Property(p => p.LetterHeader).HasColumnName("letterheader");
			this.Property(p => p.AddressImage).HasColumnName("addressimage");
			this.Property(p => p.ReportLogo).HasColumnName("reportlogo");
			// ProjectID is the only column besides the key that is marked required.
			this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
			this.Property(p => p.LetterFooter).HasColumnName("letterfooter");
		}
	}
}
