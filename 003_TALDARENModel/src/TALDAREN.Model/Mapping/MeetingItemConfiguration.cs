/*
 * Maps MeetingItem as the meeting_items rows whose itemtype is "0". It adds only the
 * originalmeeting column to the columns shared from MeetingItemBaseConfiguration.
 */
#region

using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class MeetingItemConfiguration : EntityTypeConfiguration<MeetingItem>
  {

    #region Construction

    public MeetingItemConfiguration()
    {
      Map(tph =>
        {
          // On insert EF writes "0" here, and on load a row with this value becomes a MeetingItem.
          tph.Requires("itemtype").HasValue("0");
          tph.ToTable("meeting_items", "model");
        });

      Property(p => p.OriginalMeeting)
        .HasColumnName("originalmeeting")
        .HasMaxLength(100)
        .IsUnicode(true);
    }

    #endregion
  }
}
