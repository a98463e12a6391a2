/*
 * Maps the DrawingType entity onto the model.drawings_types table through the EF6 fluent API. It
 * sets column names, required flags and text lengths, and links each type to the drawings that may
 * reference it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace TALDAREN.Model.Mapping
{
    public class DrawingTypeConfiguration : EntityTypeConfiguration<DrawingType>
    {
        public DrawingTypeConfiguration()
        {
            HasKey(p => p.ID);
            // The first argument is the table name and the second is the schema.
            ToTable("drawings_types", "model");

            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(p => p.Symbol)
                .HasColumnName("symbol")
                .IsRequired()
                .HasMaxLength(3)
                .IsUnicode();

            Property(p => p.Name)
                .HasColumnName("name")
                .IsRequired()
                .HasMaxLength(100)
                .IsUnicode();

            Property(p => p.ProjectID)
                .HasColumnName("project_id")
                .IsRequired();

            // "order" is an SQL keyword. EF quotes the column name in the SQL it generates, but
            // hand-written SQL against this table must quote it too.
            Property(p => p.Order)
                .HasColumnName("order")
                .IsRequired();

            // The link is optional, so a drawing's DrawingTypeID may be empty. Cascade is off, so
            // deleting a type never deletes its drawings, and rows still referencing it in the
            // database block the delete until their key is cleared.
            HasMany(p => p.Drawings)
                .WithOptional(c => c.DrawingType)
                .HasForeignKey(p => p.DrawingTypeID)
                .WillCascadeOnDelete(false);
        }
    }
}
