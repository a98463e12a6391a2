/*
 * Maps MeetingHistoryItem to model.meeting_item_history. Each row records text, a date, a due
 * date, responsibles and an initiator for one meeting item.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class MeetingHistoryItemConfiguration : EntityTypeConfiguration<MeetingHistoryItem>
    {
        public MeetingHistoryItemConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("meeting_item_history", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(t => t.MeetingItemID).HasColumnName("meetingitem_id").IsRequired();
            // text and responsibles set no maximum length, so they use the provider's unbounded
            // Unicode type. initiated_by, by contrast, stops at 200 characters.
            Property(t => t.Text).HasColumnName("text").IsUnicode(true);
            Property(t => t.Date).HasColumnName("date").IsRequired();
            Property(t => t.TodoUntil).HasColumnName("todountil");
            Property(t => t.Responsibles).HasColumnName("responsibles").IsUnicode(true);
            Property(t => t.InitiatedBy).HasColumnName("initiated_by").HasMaxLength(200).IsUnicode(true);
        }
    }
}
