/*
 * Maps MeetingTopicTemplate to model.meeting_topictemplates, with an identity ID, a name of up to
 * 100 characters, a required sort order and a required owning template.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class MeetingTopicTemplateConfiguration : EntityTypeConfiguration<MeetingTopicTemplate>
  {

    #region Construction

    public MeetingTopicTemplateConfiguration()
    {
      HasKey(p => p.ID).ToTable("meeting_topictemplates", "model");

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      Property(p => p.Name)
        .HasColumnName("name")
        .HasMaxLength(100)
        .IsUnicode(true);

      // Order is required, so every topic template must carry a position value.
      Property(p => p.Order)
        .IsRequired()
        .HasColumnName("order");

      // The required MeetingTemplateID matches the required relation set in
      // MeetingTemplateConfiguration, where deleting the template cascades to these rows.
      Property(p => p.MeetingTemplateID)
        .IsRequired()
        .HasColumnName("meetingtemplate_id");
    }

    #endregion
  }
}
