/*
 * Maps the Report entity onto the table model.reports through Entity Framework's fluent
 * configuration. It sets the key, the column names, the string lengths and the required flags, and
 * links each report to its translations. The constructor only registers these settings; they take
 * effect once an instance is added to a model builder's configurations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'reports'.<br />
	/// </summary>
	public class ReportConfiguration : EntityTypeConfiguration<Report>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public ReportConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("reports", "model");
			// The database assigns the key on insert and Entity Framework reads it back after
			// saving, so new reports should leave ID unset.
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			this.Property(p => p.Name).HasColumnName("name").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.Description).HasColumnName("description").HasMaxLength(1000).IsUnicode(true);
			this.Property(p => p.ModuleID).HasColumnName("module_id");
			// No maximum length is given, so Data maps to an unbounded Unicode text column, unlike
			// the capped strings around it.
			this.Property(p => p.Data).HasColumnName("data").IsUnicode(true);
			this.Property(p => p.ReportDataType).HasColumnName("reportdatatype").HasMaxLength(100).IsUnicode(true);
			this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
			this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.CreatedOn).HasColumnName("created_on");
			this.Property(p => p.ModifiedOn).HasColumnName("modified_on");
			this.Property(p => p.Language).HasColumnName("language").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.Internal).HasColumnName("internal").IsRequired();
			// The column name is the SQL keyword ORDER, so hand-written SQL against this table
			// must quote it.
			this.Property(p => p.Order).HasColumnName("order").IsRequired();
			this.Property(p => p.GUID).HasColumnName("guid");

            // Navigation Property Mappings
            this.HasMany(p => p.Translations).WithRequired(c => c.Report).HasForeignKey(p => p.ReportID).WillCascadeOnDelete(true);
		}
	}
}
