/*
 * Maps TimePerformance onto model.time_performances: a ticked span within a day, with comment,
 * project and cost account text. Only the day_id column is named here. The relationship itself,
 * including cascade delete, is declared from the day side in TimeDayConfiguration through DayID,
 * so both files must agree on that property.
 */
using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class TimePerformanceConfiguration : EntityTypeConfiguration<TimePerformance>
    {
        public TimePerformanceConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("time_performances", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Comment)
                .HasColumnName("comment")
                .HasMaxLength(255)
                .IsUnicode(true);

            // Unlike the day mapping, start and end ticks are required here, so a performance
            // cannot be saved without both.
            this.Property(p => p.StartTicks)
                .HasColumnName("start_ticks")
                .IsRequired();

            this.Property(p => p.EndTicks)
                .HasColumnName("end_ticks")
                .IsRequired();

            this.Property(p => p.DayID)
                .HasColumnName("day_id")
                .IsRequired();

            // The length limits differ: project allows 256 characters and cost account 45. EF
            // validation rejects longer strings on save.
            this.Property(p => p.Project)
                .HasColumnName("project")
                .HasMaxLength(256)
                .IsUnicode(true);

            this.Property(p => p.CostAccount)
                .HasColumnName("costaccount")
                .HasMaxLength(45)
                .IsUnicode(true);
        }
    }
}
