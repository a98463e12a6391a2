/*
 * Maps EmailListItem onto model.emaillist_items, storing an address, a display name, the owning
 * list's key and audit columns. The relationship itself is declared in EmailListConfiguration.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class EmailListItemConfiguration : EntityTypeConfiguration<EmailListItem>
    {
        public EmailListItemConfiguration()
        {
            HasKey(p => p.ID);
            ToTable("emaillist_items", "model");

            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The address is optional at this level and capped at 256 Unicode characters. No
            // format is checked by the mapping.
            Property(p => p.EmailAddress)
                .HasColumnName("emailaddress")
                .HasMaxLength(256)
                .IsUnicode();

            // Required, matching the required link from EmailList. An item cannot be saved without
            // a list.
            Property(p => p.EmailListID)
                .HasColumnName("emaillist_id")
                .IsRequired();

            Property(p => p.Name)
                .HasColumnName("name")
                .HasMaxLength(256)
                .IsUnicode();

            // Created and modified names allow 100 characters, longer than the 45 used by
            // EmailList for the same columns.
            Property(p => p.CreatedBy)
                .HasColumnName("created_by")
                .HasMaxLength(100)
                .IsUnicode();

            Property(p => p.CreatedOn)
                .HasColumnName("created_at");

            Property(p => p.ModifiedBy)
                .HasColumnName("modified_by")
                .HasMaxLength(100)
                .IsUnicode();

            Property(p => p.ModifiedOn)
                .HasColumnName("modified_at");
        }
    }
}
