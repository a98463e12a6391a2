/*
 * Maps MeetingTodoItem as the itemtype "1" rows of the shared model.meeting_items table. It adds
 * no columns beyond those configured for MeetingItemBase.
 */
#region

using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class MeetingTodoItemConfiguration : EntityTypeConfiguration<MeetingTodoItem>
  {

    #region Construction

    public MeetingTodoItemConfiguration()
    {

      Map(tph =>
        {
          tph.Requires("itemtype").HasValue("1");
          tph.ToTable("meeting_items", "model");
        });
    }

    #endregion
  }
}
