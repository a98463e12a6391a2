/*
 * Maps DrawingTypeTemplate onto model.drawings_drawingtypetemplates. It uses the same symbol, name
 * and order column rules as DrawingType, but has no project column and no relationships.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace TALDAREN.Model.Mapping
{
    public class DrawingTypeTemplateConfiguration : EntityTypeConfiguration<DrawingTypeTemplate>
    {
        public DrawingTypeTemplateConfiguration()
        {
            HasKey(p => p.ID);
            ToTable("drawings_drawingtypetemplates", "model");

            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // Symbol allows three Unicode characters, the same limit as the DrawingType symbol
            // column, so a symbol valid in one table fits the other.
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

            // Required, so every template row must carry an order value.
            Property(p => p.Order)
                .HasColumnName("order")
                .IsRequired();
        }
    }
}
