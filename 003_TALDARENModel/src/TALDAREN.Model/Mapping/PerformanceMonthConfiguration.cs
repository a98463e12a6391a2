/*
 * Maps PerformanceMonth onto model.project_performancemonths and owns the one-to-many link from a
 * month to its Performance rows.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
	public class PerformanceMonthConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TALDAREN.Model.PerformanceMonth>
	{
		public PerformanceMonthConfiguration()
		{
			// Primary Key
			HasKey(p => p.ID);

			this.ToTable("project_performancemonths", "model");
			Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			Property(p => p.Month).HasColumnName("month").IsRequired();
			Property(p => p.Locked).HasColumnName("locked").IsRequired();
			Property(p => p.CreatedBy).IsUnicode(true).HasColumnName("created_by").HasMaxLength(45);
			Property(p => p.CreatedOn).HasColumnName("created_at");
			Property(p => p.ModifiedBy).IsUnicode(true).HasColumnName("modified_by").HasMaxLength(45);
			Property(p => p.ModifiedOn).HasColumnName("modified_at");

			// Each Performance must have a month through MonthID, and deleting a month also
			// deletes all of its Performance rows, both in the database and among entities EF has
			// loaded.
			HasMany(p => p.Performance)
				.WithRequired(c => c.Month)
				.HasForeignKey(p => p.MonthID)
				.WillCascadeOnDelete(true);
		}

	}

}
