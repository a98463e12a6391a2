/*
 * Maps meetings to model.meetings and defines how four child collections hang off a meeting.
 * Attachments, attendees and distribution entries each require a meeting through their MeetingID
 * and are deleted with it. Topics may exist without a meeting, but a topic that points at a
 * meeting is also deleted in cascade.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class MeetingConfiguration : EntityTypeConfiguration<Meeting>
    {

        public MeetingConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("meetings", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // Date and time are stored separately: meetingdate holds the date, while meetingtime
            // is a text column of up to 45 characters.
            Property(t => t.Date).HasColumnName("meetingdate");
            Property(t => t.Headline).HasColumnName("headline").HasMaxLength(255).IsUnicode(true);
            Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.CreatedOn).HasColumnName("created_at");
            Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.ModifiedOn).HasColumnName("modified_at");
            Property(t => t.Location).HasColumnName("location").HasMaxLength(255).IsUnicode(true);
            Property(t => t.Comment).HasColumnName("comments").HasMaxLength(1000).IsUnicode(true);
            Property(t => t.MeetingTypeID).HasColumnName("meetingtype_id");
            Property(t => t.Time).HasColumnName("meetingtime").HasMaxLength(45).IsUnicode(true);
            Property(t => t.PersonSigned).HasColumnName("personsigned").HasMaxLength(45).IsUnicode(true);
            // datesigned carries a 45-character text limit like meetingtime, not a plain date
            // mapping like meetingdate.
            Property(t => t.DateSigned).HasColumnName("datesigned").HasMaxLength(45).IsUnicode(true);
            // locked must have a value on every row.
            Property(t => t.Locked).HasColumnName("locked").IsRequired();
            HasMany(t => t.Attachments).WithRequired(c => c.Meeting).HasForeignKey(f => f.MeetingID).WillCascadeOnDelete(true);
            HasMany(t => t.Attendees).WithRequired(c => c.Meeting).HasForeignKey(f => f.MeetingID).WillCascadeOnDelete(true);
            HasMany(t => t.DistributionList).WithRequired(c => c.Meeting).HasForeignKey(f => f.MeetingID).WillCascadeOnDelete(true);
            // Topics use WithOptional together with cascade delete. A topic with a null MeetingID
            // stays in place, but a topic tied to a meeting is removed along with that meeting.
            HasMany(t => t.Topics).WithOptional(c => c.Meeting).HasForeignKey(f => f.MeetingID).WillCascadeOnDelete(true);

        }
    }
}
