/*
 * Maps the Link entity to the model.links table with Entity Framework's fluent API. The
 * constructor sets the key, the column names and the text limits, and EF applies these rules once
 * the class is added to a model builder's configurations.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class LinkConfiguration : EntityTypeConfiguration<Link>
    {

        public LinkConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("links", "model");
            // The database assigns id on insert, so an ID set on a new Link before saving is not
            // written.
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(t => t.Description).HasColumnName("description").HasMaxLength(255).IsUnicode(true);
            Property(t => t.URL).HasColumnName("url").HasMaxLength(1000).IsUnicode(true);
            Property(t => t.Area).HasColumnName("area").HasMaxLength(255).IsUnicode(true);
            Property(t => t.Category).HasColumnName("category").HasMaxLength(255).IsUnicode(true);
            Property(t => t.Usage).HasColumnName("usage").HasMaxLength(45).IsUnicode(true);
            Property(t => t.Date).HasColumnName("date").IsRequired();
        }
    }
}
