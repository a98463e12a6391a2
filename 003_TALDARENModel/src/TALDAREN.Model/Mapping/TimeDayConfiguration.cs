/*
 * Maps the TimeDay entity onto table model.time_days in Entity Framework's code-first model. It
 * sets the key, the column names and the comment's length limit, and links each day to its
 * Performance child rows. The constructor only records these settings; EF applies them when a
 * context that registers this configuration builds its model, so a change here changes the schema
 * EF expects.
 */
using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class TimeDayConfiguration : EntityTypeConfiguration<TimeDay>
    {
        public TimeDayConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("time_days", "model");

            // Identity means the database assigns id on insert and EF reads it back, so an ID set
            // before saving is not stored.
            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Comment)
                .HasColumnName("comment")
                .HasMaxLength(255)
                .IsUnicode(true);

            // The tick columns and category_id carry no IsRequired, so whether they accept NULL
            // follows the CLR property types: a long stays NOT NULL, while a long? may be null.
            this.Property(p => p.StartTicks)
                .HasColumnName("start_ticks");

            this.Property(p => p.EndTicks)
                .HasColumnName("end_ticks");

            this.Property(p => p.BreakTicks)
                .HasColumnName("break_ticks");

            this.Property(p => p.RequiredWorkTicks)
                .HasColumnName("requiredwork_ticks");

            this.Property(p => p.Day)
                .HasColumnName("day")
                .IsRequired();

            this.Property(p => p.CategoryID)
                .HasColumnName("category_id");

            this.Property(p => p.EmployeeID)
                .HasColumnName("employee_id")
                .IsRequired();

            // Every child's DayID must point at a day. Deleting a day also deletes its performance
            // rows through the cascade, both in the database constraint and for children EF has
            // loaded.
            this.HasMany(p => p.Performance)
                .WithRequired(c => c.Day)
                .HasForeignKey(p => p.DayID)
                .WillCascadeOnDelete(true);
        }
    }
}
