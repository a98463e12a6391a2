/*
 * Maps machines to model.machines and sets up the optional link from daily reports back to a
 * machine through MachineID.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class MachineConfiguration : EntityTypeConfiguration<Machine>
    {

        public MachineConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("machines", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(t => t.Name).HasColumnName("name").HasMaxLength(256).IsUnicode(true);
            Property(t => t.LastInspection).HasColumnName("lastinspection");
            Property(t => t.HoursAllowedBetweenInspections).HasColumnName("hoursallowedbetweeninspections");
            Property(t => t.Type).HasColumnName("type").HasMaxLength(256).IsUnicode(true);
            Property(t => t.ProjectID).HasColumnName("project_id");

            // A report may exist without a machine. Cascade is off, so deleting a machine never
            // deletes its reports. EF nulls MachineID only on reports it has loaded, and the
            // database refuses the delete while other reports still point at the machine.
            HasMany(t => t.DailyReports).WithOptional(c => c.Machine).HasForeignKey(f => f.MachineID).WillCascadeOnDelete(false);
        }
    }
}
