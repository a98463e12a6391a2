/*
 * Maps SubmissionResult onto model.opportunity_submissionresults, one row per result, each tied to
 * an opportunity by the required OpportunityID. Only column names, lengths and required flags are
 * set, and no navigation is declared here.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
	// Generated at 26.06.2017 12:16:14
	/// <summary>
	/// Mappingklasse für die Datenbanktabelle 'opportunity_submissionresults'.<br />
	/// </summary>
	public class SubmissionResultConfiguration : EntityTypeConfiguration<SubmissionResult>
	{
		/// <summary>
		/// Initialisierung aller Spalten
		/// </summary>
		public SubmissionResultConfiguration()
		{
			 // Table & Column Mappings
			this.HasKey(p => p.ID).ToTable("opportunity_submissionresults", "model");
			this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity); // primary key
			this.Property(p => p.OpportunityID).HasColumnName("opportunity_id").IsRequired();
			this.Property(p => p.Company).HasColumnName("company").HasMaxLength(45).IsUnicode(true);
			// No precision is configured for Amount, unlike the subcontract amount, so Entity
			// Framework's default for its property type applies.
			this.Property(p => p.Amount).HasColumnName("amount");
			this.Property(p => p.SpecialSuggestion).HasColumnName("specialsuggestion").HasMaxLength(45).IsUnicode(true);
			this.Property(p => p.Comment).HasColumnName("comment").HasMaxLength(255).IsUnicode(true);
			// Discount and MyOffer are both non-nullable columns.
			this.Property(p => p.Discount).HasColumnName("discount").IsRequired();
			this.Property(p => p.MyOffer).HasColumnName("myoffer").IsRequired();
		}
	}
}
