/*
 * Maps the DailyReportMeeting entity onto table dailyreport_meetings in schema model, with a
 * required DailyReportID, several short Unicode text columns and an optional MeetingID. No
 * relationship is configured here, so the ID columns are mapped as plain values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class DailyReportMeetingConfiguration : EntityTypeConfiguration<DailyReportMeeting>
    {
        public DailyReportMeetingConfiguration()
        {
            // table mappings
            this.HasKey(p => p.ID);

            this.ToTable("dailyreport_meetings", "model");

            // Properties
           
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.DailyReportID).HasColumnName("dailyreport_id").IsRequired();

            this.Property(p => p.MeetingType).HasColumnName("meeting_type").HasMaxLength(45).IsUnicode(true); ;

            this.Property(p => p.Header).HasColumnName("header").HasMaxLength(45).IsUnicode(true); ;

            this.Property(p => p.Location).HasColumnName("location").HasMaxLength(45).IsUnicode(true); ;

            // Time is mapped as text limited to 45 characters, not as a date or time column, so
            // any format fits as long as it is short enough.
            this.Property(p => p.Time).HasColumnName("time").HasMaxLength(45).IsUnicode(true); ;

            this.Property(p => p.Comments).HasColumnName("comments").HasMaxLength(256).IsUnicode(true); ;

            this.Property(p => p.MeetingID).HasColumnName("meeting_id");

        }
    }
}
