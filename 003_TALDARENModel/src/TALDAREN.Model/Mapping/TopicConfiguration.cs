/*
 * Maps Topic onto model.meeting_topics, with a name, a sort position, audit fields and a
 * meeting_id. It declares that each topic owns a list of items, each bound to the topic by
 * TopicID.
 */
using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class TopicConfiguration : EntityTypeConfiguration<Topic>
    {
        public TopicConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("meeting_topics", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Name)
                .HasColumnName("name")
                .HasMaxLength(255)
                .IsUnicode(true);

            this.Property(p => p.CreatedBy)
                .HasColumnName("created_by")
                .HasMaxLength(45)
                .IsUnicode(true);

            this.Property(p => p.CreatedOn)
                .HasColumnName("created_at");

            this.Property(p => p.ModifiedBy)
                .HasColumnName("modified_by")
                .HasMaxLength(45)
                .IsUnicode(true);

            this.Property(p => p.ModifiedOn)
                .HasColumnName("modified_at");

            // Sort is required, so each topic carries an explicit position.
            this.Property(p => p.Sort)
                .HasColumnName("sort")
                .IsRequired();

            // MeetingID has no IsRequired and no relationship configured in this class; its
            // nullability follows the CLR type.
            this.Property(p => p.MeetingID)
                .HasColumnName("meeting_id");

            // Every item requires a topic, and deleting a topic deletes its items through the
            // cascade, including items EF has loaded.
            this.HasMany(p => p.Items)
                .WithRequired(c => c.Topic)
                .HasForeignKey(p => p.TopicID)
                .WillCascadeOnDelete(true);
        }
    }
}
