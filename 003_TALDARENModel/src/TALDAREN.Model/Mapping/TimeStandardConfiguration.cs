/*
 * Maps TimeStandard onto model.time_standardtime. Each row holds a day of week and an employee
 * with start, end and break ticks and a category. No navigation is configured in this class, so
 * employee_id and category_id are plain columns here.
 */
using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class TimeStandardConfiguration : EntityTypeConfiguration<TimeStandard>
    {
        public TimeStandardConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("time_standardtime", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Weekday and employee are both required, so neither can be left out of a saved row.
            this.Property(p => p.DayOfWeek)
                .HasColumnName("dayofweek")
                .IsRequired();

            this.Property(p => p.EmployeeID)
                .HasColumnName("employee_id")
                .IsRequired();

            // As in the day mapping, these tick and category columns have no IsRequired, so their
            // nullability comes from the CLR property types.
            this.Property(p => p.StartTicks)
                .HasColumnName("start_ticks");

            this.Property(p => p.EndTicks)
                .HasColumnName("end_ticks");

            this.Property(p => p.BreakTicks)
                .HasColumnName("break_ticks");

            this.Property(p => p.CategoryID)
                .HasColumnName("category_id");


        }
    }
}
