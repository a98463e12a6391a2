/*
 * Maps the Performance entity onto the model.project_performances table for Entity Framework,
 * setting the primary key, each column name, which columns are NOT NULL, string lengths and
 * decimal precision. The link to its month is configured in PerformanceMonthConfiguration, not
 * here, so this class only names the foreign-key column.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
	public class PerformanceConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<TALDAREN.Model.Performance>
	{
		public PerformanceConfiguration()
		{
			// Primary Key
			HasKey(p => p.ID);

			this.ToTable("project_performances", "model");
			// The database assigns id on insert, so a new Performance needs no ID before saving,
			// and EF reads the generated value back.
			Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
			// Required because every performance row belongs to exactly one month; the
			// relationship itself and its cascade delete are declared on the month side.
			Property(p => p.MonthID).HasColumnName("performancemonth_id").IsRequired();
			Property(p => p.ProjectName).IsUnicode(true).HasColumnName("projectname").HasMaxLength(255);
			Property(p => p.Contract).IsUnicode(true).HasColumnName("contract").HasMaxLength(255);
			Property(p => p.CostAccount).IsUnicode(true).HasColumnName("costaccount").HasMaxLength(45);
			Property(p => p.AwardDate).HasColumnName("awarddate");
			Property(p => p.StartDate).HasColumnName("startdate");
			Property(p => p.EndDate).HasColumnName("enddate");
			// Precision 10 with scale 2 leaves eight digits before the point, so the largest
			// amount that fits is 99,999,999.99; ModificationsAmount and LastPerformance share
			// this limit.
			Property(p => p.ProjectAmount).HasColumnName("projectamount").HasPrecision(10, 2);
			Property(p => p.ModificationsAmount).HasColumnName("modificationsamount").HasPrecision(10, 2);
			Property(p => p.ProjectID).HasColumnName("project_id");
			Property(p => p.PercentComplete).HasColumnName("percentcomplete").IsRequired();
			Property(p => p.ProjectNumber).IsUnicode(true).HasColumnName("projectnumber").HasMaxLength(70);
			Property(p => p.Status).IsUnicode(true).HasColumnName("status").HasMaxLength(45);
			Property(p => p.SolicitationNumber).IsUnicode(true).HasColumnName("solicitationnumber").HasMaxLength(45);
			Property(p => p.ProjectManager).IsUnicode(true).HasColumnName("projectmanager").HasMaxLength(256);
			Property(p => p.Comments).IsUnicode(true).HasColumnName("comments").HasMaxLength(256);
			Property(p => p.Verified).HasColumnName("verified").IsRequired();
			Property(p => p.ProjectManagerID).HasColumnName("projectmanager_id");
			Property(p => p.Region).IsUnicode(true).HasColumnName("region").HasMaxLength(256);
			Property(p => p.CalculatedEndDate).HasColumnName("calculatedenddate");
			Property(p => p.CreatedBy).IsUnicode(true).HasColumnName("created_by").HasMaxLength(45);
			Property(p => p.CreatedOn).HasColumnName("created_at");
			Property(p => p.ModifiedBy).IsUnicode(true).HasColumnName("modified_by").HasMaxLength(45);
			Property(p => p.ModifiedOn).HasColumnName("modified_at");
			Property(p => p.LastPerformance).HasColumnName("lastperformance").HasPrecision(10, 2);
		}

	}

}
