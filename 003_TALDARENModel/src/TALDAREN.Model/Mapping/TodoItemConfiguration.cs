using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class TodoItemConfiguration : EntityTypeConfiguration<TodoItem>
    {
        public TodoItemConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("todo_items", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.Description)
                .HasColumnName("description")
                .HasMaxLength(256)
                .IsUnicode(true);

            // Creator and responsible person are required ids, and the creation date is required
            // too. This class configures no navigation for the two ids.
            this.Property(p => p.CreatorID)
                .HasColumnName("createdby_id")
                .IsRequired();

            this.Property(p => p.DateCreated)
                .HasColumnName("createdon")
                .IsRequired();

            this.Property(p => p.ResponsibleID)
                .HasColumnName("responsible_id")
                .IsRequired();

            this.Property(p => p.DueDate)
                .HasColumnName("duedate");

            // PercentComplete is required, but the mapping sets no range for it; any bound on its
            // values is not enforced here.
            this.Property(p => p.PercentComplete)
                .HasColumnName("percentcomplete")
                .IsRequired();

            this.Property(p => p.PriorityID)
                .HasColumnName("priority_id");

            this.Property(p => p.IsFinished)
                .HasColumnName("isfinished")
                .IsRequired();

            // Comments has no HasMaxLength, so a string maps to an unbounded text column and EF
            // applies no length check. Description, by contrast, stops at 256.
            this.Property(p => p.Comments)
                .HasColumnName("comments")
                .IsUnicode(true);

            this.Property(p => p.Module)
                .HasColumnName("module")
                .HasMaxLength(45)
                .IsUnicode(true);

            this.Property(p => p.ItemSourceID)
                .HasColumnName("itemsource_id");

            this.Property(p => p.ProjectID)
                .HasColumnName("project_id");

            this.Property(p => p.StatusID)
                .HasColumnName("status_id");

            // The audit name columns take at most 45 characters, and these audit fields are
            // optional, unlike CreatorID and DateCreated.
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

              // Reminder and IsNew are required, so every item needs an explicit value for each.
              this.Property(p => p.Reminder)
                .HasColumnName("reminder")
                .IsRequired();

                this.Property(p => p.IsNew)
                .HasColumnName("isnew")
                .IsRequired();

                // ProjectName is stored as its own text column next to ProjectID, and the mapping
                // does nothing to keep the two in step.
                this.Property(p => p.ProjectName)
                .HasColumnName("projectname")
                .HasMaxLength(256)
                .IsUnicode(true);

        }
    }
}
