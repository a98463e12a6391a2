/*
 * Maps Modification to model.project_modifications. Each modification belongs to a required
 * project and carries a number, amount, time extension, several dates and flags, a probability and
 * audit fields. Its Attachments refer back through a required ModificationID that cascades on
 * delete. So deleting a modification also deletes its rows in project_modification_attachments.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class ModificationConfiguration : EntityTypeConfiguration<Modification>
  {

    #region Construction

    public ModificationConfiguration()
    {
      HasKey(p => p.ID).ToTable("project_modifications", "model");

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      Property(p => p.ProjectID)
        .IsRequired()
        .HasColumnName("project_id");

      Property(p => p.Number)
        .HasColumnName("number")
        .HasMaxLength(100)
        .IsUnicode(true);

      // Precision (10, 2) allows 10 digits in total with 2 after the decimal point, so the largest
      // amount is 99999999.99. A value such as 12.345 does not fit this scale.
      Property(p => p.Amount)
        .HasColumnName("amount")
        .HasPrecision(10, 2);

      Property(p => p.TimeExtension)
        .HasColumnName("timeextension");

      Property(p => p.ModificationDate)
        .HasColumnName("modificationdate");

      // Description allows 1024 characters, while Number and Name allow 100 each.
      Property(p => p.Description)
        .HasColumnName("description")
        .HasMaxLength(1024)
        .IsUnicode(true);

      Property(p => p.Name)
        .HasColumnName("name")
        .HasMaxLength(100)
        .IsUnicode(true);

      Property(p => p.Identified)
        .HasColumnName("identified");

      // IsDisputable is the only flag here marked required. Identified, Announced, Submitted and
      // Probability follow the nullability of their CLR types.
      Property(p => p.IsDisputable)
        .IsRequired()
        .HasColumnName("isdisputable");

      Property(p => p.Announced)
        .HasColumnName("announced");

      // CreatedOn is mapped before CreatedBy here. The order of Property calls does not affect the
      // resulting columns.
      Property(p => p.CreatedOn)
        .HasColumnName("created_at");

      Property(p => p.CreatedBy)
        .HasColumnName("created_by")
        .HasMaxLength(45)
        .IsUnicode(true);

      Property(p => p.ModifiedBy)
        .HasColumnName("modified_by")
        .HasMaxLength(45)
        .IsUnicode(true);

      Property(p => p.ModifiedOn)
        .HasColumnName("modified_at");

      Property(p => p.Submitted)
        .HasColumnName("submitted");

      Property(p => p.Probability)
        .HasColumnName("probability");

      //Relationships

      HasMany(p => p.Attachments)
        .WithRequired(c => c.Modification)
        .HasForeignKey(p => p.ModificationID)
        .WillCascadeOnDelete(true);
    }

    #endregion
  }
}
