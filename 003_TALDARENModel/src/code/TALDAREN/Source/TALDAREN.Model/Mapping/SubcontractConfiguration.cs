/*
 * Maps Subcontract onto model.project_subcontracts, with column names, string limits and a fixed
 * decimal precision for Amount. No navigation is declared, and ProjectCompanyID is the only
 * required column besides the key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'project_subcontracts'.<br />
	/// </summary>
	public class SubcontractConfiguration : EntityTypeConfiguration<Subcontract>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public SubcontractConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("project_subcontracts", "model");
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			this.Property(p => p.Description).HasColumnName("description").HasMaxLength(265).IsUnicode(true);
			// Audit user names here allow 50 characters, while the other tables in the model cap
			// them at 45.
			this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
			this.Property(p => p.CreatedOn).HasColumnName("created_on");
			this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
			this.Property(p => p.ModifiedOn).HasColumnName("modified_on");
			this.Property(p => p.ProjectCompanyID).HasColumnName("projectcompany_id").IsRequired();
			// Precision 10 with scale 2 leaves eight digits before the decimal point, so the
			// largest value that can be stored is 99,999,999.99.
			this.Property(p => p.Amount).HasColumnName("amount").HasPrecision(10, 2);
			this.Property(p => p.ContractStatusID).HasColumnName("contractstatus_id");
			this.Property(p => p.ContractDate).HasColumnName("contractdate");
			this.Property(p => p.Comments).HasColumnName("comments").HasMaxLength(1024).IsUnicode(true);
		}
	}
}
