/*
 * Maps EmailList onto model.emaillists, giving each list a required name, an optional project and
 * audit columns. Its items form a required child collection that is deleted with the list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class EmailListConfiguration : EntityTypeConfiguration<EmailList>
    {
        public EmailListConfiguration()
        {
            HasKey(p => p.ID);
            ToTable("emaillists", "model");

            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Name is required and limited to 45 characters.
            Property(p => p.Name)
                .HasColumnName("name")
                .IsRequired()
                .HasMaxLength(45)
                .IsUnicode();

            // project_id is not marked required, so whether it may be null depends on the CLR type
            // of ProjectID.
            Property(p => p.ProjectID)
                .HasColumnName("project_id");

            // The audit user names here allow 45 characters, while list items allow 100.
            Property(p => p.CreatedBy)
                .HasColumnName("created_by")
                .HasMaxLength(45)
                .IsUnicode();

            Property(p => p.CreatedOn)
                .HasColumnName("created_at");

            Property(p => p.ModifiedBy)
                .HasColumnName("modified_by")
                .HasMaxLength(45)
                .IsUnicode();

            Property(p => p.ModifiedOn)
                .HasColumnName("modified_at");

            // Items belong to exactly one list through EmailListID. Removing a list removes its
            // items.
            HasMany(p => p.Items)
                .WithRequired(c => c.List)
                .HasForeignKey(p => p.EmailListID)
                .WillCascadeOnDelete(true);
        }
    }
}
