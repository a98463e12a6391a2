/*
 * Maps QCItem to qc_items in schema model and links items to photos through the join table
 * qc_item_photos, all in the constructor with Entity Framework 6 fluent calls. Each item must
 * belong to a list and have a sort value. Location, category, check text, acceptance criteria and
 * comments are optional Unicode columns. The relationship to QCList, including its cascade delete,
 * is configured in QCListConfiguration and not here.
 */
using System;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle qc_items und der
    /// Klasse QCItem. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class QCItemConfiguration : EntityTypeConfiguration<QCItem>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public QCItemConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("qc_items", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                    // The property QCListID maps to the column list_id; this is the foreign key
                    // that the QCList relationship requires.
                    this.Property(p => p.QCListID).HasColumnName("list_id").IsRequired();
                    this.Property(p => p.Sort).HasColumnName("sort").IsRequired();
                    this.Property(p => p.GUID).HasColumnName("guid");
                    this.Property(p => p.CreatedBy).HasColumnName("created_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.CreatedOn).HasColumnName("created_on");
                    this.Property(p => p.ModifiedBy).HasColumnName("modified_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.ModifiedOn).HasColumnName("modified_on");
                    this.Property(p => p.Location).HasColumnName("location").IsUnicode(true).HasMaxLength(50);
                    // WBSItemID is stored as wbs_id and DeficiencyID as deficiency_id. Neither is
                    // required, and this class configures no navigation for them.
                    this.Property(p => p.WBSItemID).HasColumnName("wbs_id");
                    this.Property(p => p.DeficiencyID).HasColumnName("deficiency_id");
                    this.Property(p => p.Category).HasColumnName("category").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.CheckOK).HasColumnName("check_ok");
                    // check is also an SQL keyword, so hand-written queries must quote this
                    // column.
                    this.Property(p => p.Check).HasColumnName("check").IsUnicode(true).HasMaxLength(1024);
                    this.Property(p => p.AcceptanceCriteria).HasColumnName("acceptancecriteria").IsUnicode(true).HasMaxLength(1024);
                    this.Property(p => p.Comments).HasColumnName("comments").IsUnicode(true).HasMaxLength(1024);
            
            
            //Table mappings
            this.HasMany(c => c.Photos)
                .WithMany(c => c.QCItems)
                .Map(manyToMany =>
                {
                    // The join table has no entity class of its own. Entity Framework inserts and
                    // deletes its rows when a photo is added to or removed from an item's Photos
                    // collection or a photo's QCItems collection.
                    manyToMany.ToTable("qc_item_photos", "model");
                    // The left key belongs to the entity that starts the HasMany call, QCItem, and
                    // the right key belongs to the photo. Swapping the two would store item IDs in
                    // photo_id.
                    manyToMany.MapLeftKey("qc_item_id");
                    manyToMany.MapRightKey("photo_id");
                });
        }
    }
}
