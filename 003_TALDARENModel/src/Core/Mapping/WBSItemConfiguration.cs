/*
 * Maps WBS items to the model.project_wbsitems table with Entity Framework's fluent API. It names
 * each column, sets string lengths and required fields, and sets up one-to-many links from a WBS
 * item to its work items, deficiencies, drawings, photos, QC items, concrete placements, meeting
 * items and child WBS items.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping {
    public class WBSItemConfiguration : EntityTypeConfiguration<WBSItem> {
        public WBSItemConfiguration() {
            HasKey(p => p.ID).ToTable("project_wbsitems", "model");
            Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(p => p.Name).HasColumnName("name").HasMaxLength(256).IsUnicode(true);
            Property(p => p.Symbol).HasColumnName("symbol").HasMaxLength(5).IsUnicode(true);
            Property(p => p.CreatedOn).HasColumnName("created_at");
          
            Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(45).IsUnicode(true);
            Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(45).IsUnicode(true);
            Property(p => p.ModifiedOn).HasColumnName("modified_at");
            Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
            Property(p => p.Sort).HasColumnName("sort").IsRequired();
            Property(p => p.ParentID).HasColumnName("parent_id");
            // Each link is optional on the child side, so a child row may have no WBS item.
            // Cascade delete is switched off, so deleting a WBS item never removes its linked rows
            // through this mapping.
            HasMany(p => p.WorkItems).WithOptional(c => c.WBSItem).HasForeignKey(p => p.WBSItemID).WillCascadeOnDelete(false);
            HasMany(p => p.Deficiencies).WithOptional(c => c.WBSItem).HasForeignKey(p => p.WBSItemID).WillCascadeOnDelete(false);
            HasMany(p => p.Drawings).WithOptional(c => c.WBSItem).HasForeignKey(p => p.WBSItemID).WillCascadeOnDelete(false);
            HasMany(p => p.Photos).WithOptional(c => c.WBSItem).HasForeignKey(p => p.WBSItemID).WillCascadeOnDelete(false);
            // Self-reference: ParentID points at another WBS item, which builds a tree. Top-level
            // items have no parent.
            HasMany(p => p.Children).WithOptional(c => c.Parent).HasForeignKey(p => p.ParentID).WillCascadeOnDelete(false);
            HasMany(p => p.QCItems).WithOptional(c => c.WBSItem).HasForeignKey(p => p.WBSItemID).WillCascadeOnDelete(false);
            // Concrete placements hold their link in a property named WBSID rather than WBSItemID.
            HasMany(p => p.ConcretePlacements).WithOptional(c => c.WBSItem).HasForeignKey(p => p.WBSID).WillCascadeOnDelete(false);
            HasMany(p => p.MeetingItems).WithOptional(c => c.WBSItem).HasForeignKey(p => p.WBSItemID).WillCascadeOnDelete(false);
        }
    }
}
