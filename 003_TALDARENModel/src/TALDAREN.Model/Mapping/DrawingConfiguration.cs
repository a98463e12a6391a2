/*
 * Maps the Drawing entity onto the "drawings" table in the "model" schema using the Entity
 * Framework fluent API, naming each column and setting lengths and Unicode storage. Designer, kind
 * and custom attribute point at Drawing through optional keys that other configurations here set
 * up without cascade delete. Attachments, history and versions are required children that cascade,
 * so deleting a drawing deletes them too.
 */
namespace TALDAREN.Model.Mapping
{
  using System.Data.Entity.ModelConfiguration;
  using System.Data.Entity;

  /// <summary>
  ///	Provides a type configuration for entity type Drawing.
  ///	The initial configuration of the mapping is generated using Microsoft SQL Server.
  /// </summary>
  public class DrawingConfiguration : EntityTypeConfiguration<Drawing>
  {
    /// <summary>
    ///	Initializes a new instance of the DrawingConfiguration class.
    /// </summary>
    public DrawingConfiguration()
    {
      // Initial configuration:
      this.HasKey(p => p.ID);
      this.ToTable("drawings", "model");
      // The database assigns the identity value on insert, so any ID set beforehand is ignored.
      this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
      // Without IsRequired, whether this column allows null follows the property's type.
      this.Property(p => p.DrawingTypeID).HasColumnName("drawingtype_id");
      this.Property(p => p.DrawingKindID).HasColumnName("drawingkind_id");
      this.Property(p => p.Description).HasColumnName("description").HasMaxLength(500).IsUnicode();
      // No max length is given, so SQL Server stores this as nvarchar(max).
      this.Property(p => p.Comment).HasColumnName("comment").IsUnicode();
      this.Property(p => p.Scale).HasColumnName("scale").HasMaxLength(50).IsUnicode();
      // The property is Size, but the column is "drawingsize".
      this.Property(p => p.Size).HasColumnName("drawingsize").HasMaxLength(50).IsUnicode();
      this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode();
      this.Property(p => p.CreatedOn).HasColumnName("created_at");
      this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode();
      this.Property(p => p.ModifiedOn).HasColumnName("modified_at");
      this.Property(p => p.DesignerID).HasColumnName("designer_id");
      this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
      this.Property(p => p.Number).HasColumnName("number").HasMaxLength(20).IsUnicode();
      this.Property(p => p.ClientNumber).HasColumnName("clientnumber").HasMaxLength(45).IsUnicode();
      this.Property(p => p.DesignedBy).HasColumnName("designedby").HasMaxLength(256).IsUnicode();
      this.Property(p => p.DateDesigned).HasColumnName("datedesigned");
      this.Property(p => p.WBSItemID).HasColumnName("wbs_id");
      this.Property(p => p.CustomAttributeID).HasColumnName("customattribute_id");

      // Associations:
      this.HasMany(p => p.Attachments).WithRequired(c => c.Drawing).HasForeignKey(p => p.DrawingID).WillCascadeOnDelete(true);
      this.HasMany(p => p.History).WithRequired(c => c.Drawing).HasForeignKey(p => p.DrawingID).WillCascadeOnDelete(true);
      // The cascade reaches versions, which phases and states reference without cascading.
      this.HasMany(p => p.Versions).WithRequired(c => c.Drawing).HasForeignKey(p => p.DrawingID).WillCascadeOnDelete(true);
    }
  }
}
