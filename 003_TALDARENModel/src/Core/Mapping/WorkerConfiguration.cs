/*
 * Maps Worker entities to model.dailyreport_workers. Each row holds headcounts for one daily
 * report, split into eight staff categories, and is tied to that report by the required
 * dailyreport_id column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping {
    public class WorkerConfiguration : EntityTypeConfiguration<Worker> {
        public WorkerConfiguration() {
            HasKey(p => p.ID).ToTable("dailyreport_workers", "model");
            Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.DailyReportID).HasColumnName("dailyreport_id").IsRequired();
            // All eight headcount columns are marked required, so each one maps to a non-null
            // column and every saved row must carry a value for it.
            Property(p => p.SiteManagers).HasColumnName("sitemanagers").IsRequired();
            Property(p => p.Supervisors).HasColumnName("supervisors").IsRequired();
            Property(p => p.Foremen).HasColumnName("foremen").IsRequired();
            Property(p => p.Craftsmen).HasColumnName("craftsmen").IsRequired();
            Property(p => p.Workers).HasColumnName("workers").IsRequired();
            Property(p => p.Helpers).HasColumnName("helpers").IsRequired();
            Property(p => p.Machinists).HasColumnName("machinists").IsRequired();
            Property(p => p.Others).HasColumnName("others").IsRequired();
            Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            Property(p => p.CreatedOn).HasColumnName("created_at");
            Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            Property(p => p.ModifiedOn).HasColumnName("modified_at");
            // Unlike the daily report link, company_id is not marked required here.
            Property(p => p.CompanyID).HasColumnName("company_id");
        }
    }
}
