/*
 * Maps distribution list entries to model.meeting_distributionlists. There is one row per employee
 * on a meeting's distribution list, each with a comment and audit columns.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class MeetingDistributionItemConfiguration : EntityTypeConfiguration<MeetingDistributionItem>
    {
        public MeetingDistributionItemConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("meeting_distributionlists", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // employee_id is not marked required, so whether it accepts nulls depends on the
            // EmployeeID property type.
            Property(t => t.EmployeeID).HasColumnName("employee_id");
            Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.CreatedOn).HasColumnName("created_at");
            Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.ModifiedOn).HasColumnName("modified_at");
            // This column is required, and MeetingConfiguration cascades meeting deletes into this
            // table.
            Property(t => t.MeetingID).HasColumnName("meeting_id").IsRequired();
            Property(t => t.Comment).HasColumnName("comment").HasMaxLength(255).IsUnicode(true);
        }
    }
}
