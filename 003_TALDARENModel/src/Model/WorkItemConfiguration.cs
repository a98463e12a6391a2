/*
 * Maps WorkItem entities to model.dailyreport_workitems. Each work item is linked to a required
 * daily report and, optionally, to a company and a WBS item.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping {
    public class WorkItemConfiguration : EntityTypeConfiguration<WorkItem> {
        public WorkItemConfiguration() {
            HasKey(p => p.ID).ToTable("dailyreport_workitems", "model");
            Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.DailyReportID).HasColumnName("dailyreport_id").IsRequired();
            Property(p => p.CompanyID).HasColumnName("company_id");
            Property(p => p.Location).HasColumnName("location").HasMaxLength(50).IsUnicode(true);
            // Description has no max length, so it maps to an unbounded Unicode column, while
            // location is capped at 50 characters.
            Property(p => p.Description).HasColumnName("description").IsUnicode(true);
            Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            Property(p => p.CreatedOn).HasColumnName("created_at");
            Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            Property(p => p.ModifiedOn).HasColumnName("modified_at");
            // The WBS link is stored in the wbs_id column. The relationship itself is configured
            // from the WBS item side.
            Property(p => p.WBSItemID).HasColumnName("wbs_id");
        }
    }
}
