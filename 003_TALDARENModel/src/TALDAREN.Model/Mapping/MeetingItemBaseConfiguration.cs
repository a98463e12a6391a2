/*
 * Entity Framework fluent mapping for MeetingItemBase onto table model.meeting_items in schema
 * model: it sets column names, string lengths, Unicode and required flags, and two relations.
 * History rows hang off an item through a required MeetingItemID that cascades on delete. Photos
 * are linked many-to-many through the join table meeting_item_photos. MeetingItemConfiguration and
 * MeetingTodoItemConfiguration map their subtypes into this same table, so the columns set here
 * are shared by both.
 */
#region

using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

#endregion

namespace TALDAREN.Model.Mapping
{
  #region

  #endregion

  public class MeetingItemBaseConfiguration : EntityTypeConfiguration<MeetingItemBase>
  {

    #region Construction

    public MeetingItemBaseConfiguration()
    {
      // The table is set through Map on the base type, so the subtype mappings (itemtype "0" and
      // "1") add a discriminator to one table instead of creating new tables.
      HasKey(p => p.ID)
      .Map(tph =>
      {
        tph.ToTable("meeting_items", "model");
      });

      //Primitive Properties

      Property(p => p.ID)
        .IsRequired()
        .HasColumnName("id")
        .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

      Property(p => p.Structure)
        .HasColumnName("structure")
        .HasMaxLength(50)
        .IsUnicode(true);

      Property(p => p.Headline)
        .HasColumnName("headline")
        .HasMaxLength(100)
        .IsUnicode(true);

      // Description has no HasMaxLength, unlike Structure (50) and Headline (100), so no length
      // limit is set for it.
      Property(p => p.Description)
        .HasColumnName("description")
        .IsUnicode(true);

      Property(p => p.Date)
        .HasColumnName("date");

      Property(p => p.InitiatedByID)
        .HasColumnName("initiatedbyemployee_id");

      Property(p => p.TodoUntil)
        .HasColumnName("todountil");

      Property(p => p.DoneOn)
        .HasColumnName("doneon");

      Property(p => p.Comments)
        .HasColumnName("comments")
        .IsUnicode(true);

      Property(p => p.PrintDetails)
        .IsRequired()
        .HasColumnName("printdetails");

      Property(p => p.CreatedBy)
        .HasColumnName("created_by")
        .HasMaxLength(50)
        .IsUnicode(true);

      Property(p => p.CreatedOn)
        .HasColumnName("created_at");

      Property(p => p.ModifiedBy)
        .HasColumnName("modified_by")
        .HasMaxLength(50)
        .IsUnicode(true);

      Property(p => p.ModifiedOn)
        .HasColumnName("modified_at");

      Property(p => p.TopicID)
        .IsRequired()
        .HasColumnName("topic_id");

      Property(p => p.RunningPoint)
        .IsRequired()
        .HasColumnName("runningpoint");

      Property(p => p.TodoItemCreated)
        .IsRequired()
        .HasColumnName("todoitemcreated");
      // WBSItemID is not marked required; whether the column accepts null follows the property's
      // CLR type.
      Property(p => p.WBSItemID)
        .HasColumnName("wbs_id");

      //Relationships

      HasMany(p => p.History)
        .WithRequired(c => c.Item)
        .HasForeignKey(p => p.MeetingItemID)
        .WillCascadeOnDelete(true);

      // History (above) uses a required foreign key with cascade, so deleting an item deletes its
      // history rows. Photos have no foreign key column in either table and are linked only
      // through the join table configured below.
      HasMany(p => p.Photos)
        .WithMany(c => c.MeetingItems)
        .Map(manyToMany =>
        {
          // Left key meetingitem_id holds this item's ID; right key photo_id holds the Photo's ID.
          // Swapping them would reverse the join columns.
          manyToMany
            .ToTable("meeting_item_photos", "model")
            .MapLeftKey("meetingitem_id")
            .MapRightKey("photo_id");
        });
    }

    #endregion
  }
}
