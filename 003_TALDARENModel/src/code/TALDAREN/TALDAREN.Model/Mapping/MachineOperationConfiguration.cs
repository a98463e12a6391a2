/*
 * Maps MachineOperation to model.dailyreport_machines. Each row ties a machine entry to a daily
 * report and carries audit columns recording who created or changed it and when.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class MachineOperationConfiguration : EntityTypeConfiguration<MachineOperation>
    {

        public MachineOperationConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("dailyreport_machines", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // dailyreport_id and number are required. machine_id and company_id are not marked
            // required, so their nullability follows their property types.
            Property(t => t.DailyReportID).HasColumnName("dailyreport_id").IsRequired();
            Property(t => t.MachineID).HasColumnName("machine_id");
            Property(t => t.Number).HasColumnName("number").IsRequired();
            Property(t => t.Hours).HasColumnName("hours");
            Property(t => t.CompanyID).HasColumnName("company_id");
            // The audit property names differ from their columns: CreatedOn is stored in
            // created_at and ModifiedOn in modified_at.
            Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.CreatedOn).HasColumnName("created_at");
            Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.ModifiedOn).HasColumnName("modified_at");
        }
    }
}
