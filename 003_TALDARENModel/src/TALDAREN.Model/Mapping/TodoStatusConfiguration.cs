using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class TodoStatusConfiguration : EntityTypeConfiguration<TodoStatus>
    {
        public TodoStatusConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("todo_statuses", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // The localized names are optional and capped at 100 characters each, and EF
            // validation rejects longer values on save.
            this.Property(p => p.NameDE)
                .HasColumnName("name_de")
                .HasMaxLength(100)
                .IsUnicode(true);

            this.Property(p => p.NameEN)
                .HasColumnName("name_en")
                .HasMaxLength(100)
                .IsUnicode(true);

            this.Property(p => p.NameIT)
                .HasColumnName("name_it")
                .HasMaxLength(100)
                .IsUnicode(true);

            this.Property(p => p.NameFR)
                .HasColumnName("name_fr")
                .HasMaxLength(100)
                .IsUnicode(true);

            this.Property(p => p.NameES)
                .HasColumnName("name_es")
                .HasMaxLength(100)
                .IsUnicode(true);

            this.Property(p => p.Locked)
                .HasColumnName("locked")
                .IsRequired();

            this.Property(p => p.Order)
                .HasColumnName("order")
                .IsRequired();

            // Without cascade, deleting a status leaves its items in place. EF nulls StatusID on
            // items it has loaded, and rows still referencing the status block the delete at the
            // foreign key.
            this.HasMany(p => p.TodoItems)
                .WithOptional(c => c.Status)
                .HasForeignKey(p => p.StatusID)
                .WillCascadeOnDelete(false);


        }
    }
}
