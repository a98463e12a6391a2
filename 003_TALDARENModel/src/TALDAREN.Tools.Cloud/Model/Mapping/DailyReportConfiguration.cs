/*
 * Maps DailyReport to model.dailyreports. A report belongs to a project and records a day, an
 * optional number, weather data, work start and end times, comments for different readers, and
 * audit fields. Eight child collections hang off each report. Each child needs a report and is
 * deleted with it.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class DailyReportConfiguration : EntityTypeConfiguration<DailyReport> {
        public DailyReportConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("dailyreports", "model");
            // Identity key: the database assigns id on insert, and the child rows below take it as
            // their DailyReportID.
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
            this.Property(p => p.Weather).HasColumnName("weather").HasMaxLength(50).IsUnicode(true);
            this.Property(p => p.TemperatureMin).HasColumnName("temperaturemin").IsOptional();
            this.Property(p => p.TemperatureMax).HasColumnName("temperaturemax").IsOptional();
            this.Property(p => p.Precipitation).HasColumnName("precipitation").IsOptional();
            this.Property(p => p.Comments).HasColumnName("comments").IsUnicode(true);
            this.Property(p => p.InternalComments).HasColumnName("internalcomments").IsUnicode(true);
            this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            this.Property(p => p.CreatedOn).HasColumnName("created_at").IsOptional();
            this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            this.Property(p => p.ModifiedOn).HasColumnName("modified_at").IsOptional();
            // Day is required, while Number is optional, so a report can exist before it gets a
            // number.
            this.Property(p => p.Day).HasColumnName("day").IsRequired();
            this.Property(p => p.Number).HasColumnName("number").IsOptional();
            this.Property(p => p.CommentsByClient).HasColumnName("commentsbyclient").IsUnicode(true);
            // Work times are stored as raw tick counts in worktimestart_ticks and
            // worktimeend_ticks. Both are optional, so a report may lack either one.
            this.Property(p => p.WorkTimeStartTicks).HasColumnName("worktimestart_ticks").IsOptional();
            this.Property(p => p.WorkTimeEndTicks).HasColumnName("worktimeend_ticks").IsOptional();
            // WeatherCausedDelay is required. The weather, temperature, precipitation and wind
            // values around it are all optional.
            this.Property(p => p.WeatherCausedDelay).HasColumnName("weathercauseddelay").IsRequired();
            this.Property(p => p.WindSpeed).HasColumnName("windspeed").IsOptional();
            // WithRequired makes DailyReportID a non-nullable foreign key on each child, and
            // cascade delete removes the children with the report. The same rule is repeated below
            // for distortions, instructions, machine operations, material deliveries, workers,
            // work items and meetings.
            this.HasMany(p => p.Attachments).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
            this.HasMany(p => p.Distortions).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
            this.HasMany(p => p.Instructions).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
            this.HasMany(p => p.MachineOperations).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
            this.HasMany(p => p.MaterialDeliveries).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
            this.HasMany(p => p.Workers).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
            this.HasMany(p => p.WorkItems).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
            // Because all eight links cascade, deleting one report removes its attachments,
            // distortions, instructions, machine operations, material deliveries, workers, work
            // items and meetings in a single step. This differs from the lookup mappings, where
            // cascade is off.
            this.HasMany(p => p.Meetings).WithRequired(c => c.DailyReport).HasForeignKey(p => p.DailyReportID).WillCascadeOnDelete(true);
        }
    }
}
