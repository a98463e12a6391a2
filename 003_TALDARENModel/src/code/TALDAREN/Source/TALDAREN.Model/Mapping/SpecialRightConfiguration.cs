using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'users_rights'.<br />
	/// </summary>
	public class SpecialRightConfiguration : EntityTypeConfiguration<SpecialRight>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public SpecialRightConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("users_rights", "model");
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			// Required and limited to 45 characters.
			this.Property(p => p.Name).HasColumnName("name").HasMaxLength(45).IsRequired().IsUnicode(true);
			// Optional, and mapped to the same column name, module_id, as on reports.
			this.Property(p => p.ModuleID).HasColumnName("module_id");
		}
	}
}
