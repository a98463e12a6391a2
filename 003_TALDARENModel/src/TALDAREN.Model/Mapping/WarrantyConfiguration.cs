/*
 * Maps Warranty onto model.project_warranty, with a required project id, a start day, a count of
 * years, a description and audit columns. No navigation is configured in this class, so ProjectID
 * is a plain column here.
 */
using TALDAREN.Model;

namespace TALDAREN.Model.Mapping
{
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;

    public class WarrantyConfiguration : EntityTypeConfiguration<Warranty>
    {
        public WarrantyConfiguration()
        {
            this.HasKey(p => p.ID);
            this.ToTable("project_warranty", "model");

            this.Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(p => p.ProjectID)
                .HasColumnName("project_id")
                .IsRequired();

            // StartDate maps to a column named startday. Neither it nor Years has IsRequired, so
            // whether a warranty may omit them follows the CLR property types.
            this.Property(p => p.StartDate)
                .HasColumnName("startday");

            this.Property(p => p.Years)
                .HasColumnName("years");

            // Description has no HasMaxLength, so a string maps to an unbounded text column.
            this.Property(p => p.Description)
                .HasColumnName("description")
                .IsUnicode(true);

            // The audit name columns here allow 50 characters, unlike the 45 used in the to-do,
            // topic and user mappings.
            this.Property(p => p.CreatedBy)
                .HasColumnName("created_by")
                .HasMaxLength(50)
                .IsUnicode(true);

            this.Property(p => p.CreatedOn)
                .HasColumnName("created_at");

            this.Property(p => p.ModifiedBy)
                .HasColumnName("modified_by")
                .HasMaxLength(50)
                .IsUnicode(true);

            this.Property(p => p.ModifiedOn)
                .HasColumnName("modified_at");

        }
    }
}
