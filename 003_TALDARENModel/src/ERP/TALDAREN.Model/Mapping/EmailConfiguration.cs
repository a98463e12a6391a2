/*
 * Maps Email onto model.emails, storing subject, body, sender, recipient lists, send date and the
 * user key. It also declares the required, cascading link to attachments, which completes the
 * EmailAttachment mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class EmailConfiguration : EntityTypeConfiguration<Email>
    {
        public EmailConfiguration()
        {
            HasKey(p => p.ID);
            ToTable("emails", "model");

            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Subject)
                .HasColumnName("subject")
                .HasMaxLength(256)
                .IsUnicode();

            // Body has no length limit, so it maps to the provider's unbounded text type.
            Property(p => p.Body)
                .HasColumnName("body")
                .IsUnicode();

            Property(p => p.FromAddress)
                .HasColumnName("fromaddress")
                .HasMaxLength(256)
                .IsUnicode();

            // To, CC and BCC are each stored as one string column of at most 1024 characters.
            // Recipient lists that join to a longer string will not fit.
            Property(p => p.ToAddresses)
                .HasColumnName("toaddresses")
                .HasMaxLength(1024)
                .IsUnicode();

            Property(p => p.CCAddresses)
                .HasColumnName("ccaddresses")
                .HasMaxLength(1024)
                .IsUnicode();

            Property(p => p.BCCAddresses)
                .HasColumnName("bccaddresses")
                .HasMaxLength(1024)
                .IsUnicode();

            Property(p => p.DateSent)
                .HasColumnName("datesent");

            // user_id is required, so every email row must name a user.
            Property(p => p.UserID)
                .HasColumnName("user_id")
                .IsRequired();

            Property(p => p.FromName)
                .HasColumnName("fromname")
                .HasMaxLength(256)
                .IsUnicode();

            // Deleting an email deletes all its attachments. The foreign key EmailID on
            // EmailAttachment is the required email_id column.
            HasMany(p => p.Attachments)
                .WithRequired(c => c.Email)
                .HasForeignKey(p => p.EmailID)
                .WillCascadeOnDelete(true);
        }
    }
}
