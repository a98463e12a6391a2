/*
 * Maps MeetingType to model.meeting_types, with audit columns and a required project and general
 * flag. Its Meetings refer to it through an optional MeetingTypeID. That relation still cascades
 * on delete, so deleting a type also deletes the meetings that point to it rather than clearing
 * their MeetingTypeID.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class MeetingTypeConfiguration : EntityTypeConfiguration<MeetingType>
  {

    #region Construction

    public MeetingTypeConfiguration()
    {
      // Types are stored per project through the required ProjectID. IsGeneral is a separate
      // required flag in the same row.
      HasKey(p => p.ID).ToTable("meeting_types", "model");

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      Property(p => p.Name)
        .HasColumnName("name")
        .HasMaxLength(200)
        .IsUnicode(true);

      // The audit user columns here allow 45 characters, while meeting_items allows 50 for the
      // same column names.
      Property(p => p.CreatedBy)
        .HasColumnName("created_by")
        .HasMaxLength(45)
        .IsUnicode(true);

      Property(p => p.CreatedOn)
        .HasColumnName("created_at");

      Property(p => p.ModifiedBy)
        .HasColumnName("modified_by")
        .HasMaxLength(45)
        .IsUnicode(true);

      Property(p => p.ModifiedOn)
        .HasColumnName("modified_at");

      // ProjectID and IsGeneral are required, so a type cannot be saved without both.
      Property(p => p.ProjectID)
        .IsRequired()
        .HasColumnName("project_id");

      Property(p => p.IsGeneral)
        .IsRequired()
        .HasColumnName("isgeneral");

      //Relationships

      HasMany(p => p.Meetings)
        .WithOptional(c => c.MeetingType)
        .HasForeignKey(p => p.MeetingTypeID)
        .WillCascadeOnDelete(true);
    }

    #endregion
  }
}
