/*
 * Maps MeetingTemplate to model.meeting_templates with an identity ID and a name of up to 100
 * Unicode characters. Its Topics point back through a required MeetingTemplateID. Because that
 * link cascades on delete, removing a template also removes all of its topic templates.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class MeetingTemplateConfiguration : EntityTypeConfiguration<MeetingTemplate>
  {

    #region Construction

    public MeetingTemplateConfiguration()
    {
      HasKey(p => p.ID).ToTable("meeting_templates", "model");

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      // Name is not marked required, so a template may be saved with no name.
      Property(p => p.Name)
        .HasColumnName("name")
        .HasMaxLength(100)
        .IsUnicode(true);

      //Relationships

      HasMany(p => p.Topics)
        .WithRequired(c => c.MeetingTemplate)
        .HasForeignKey(p => p.MeetingTemplateID)
        .WillCascadeOnDelete(true);
    }

    #endregion
  }
}
