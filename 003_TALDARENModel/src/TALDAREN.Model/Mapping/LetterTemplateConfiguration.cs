/*
 * Maps LetterTemplate onto letter_templates in the model schema, with a database-generated id, a
 * subject, a name, and the letter's start and end text.
 */
using System.Data.Entity.ModelConfiguration;
// ReSharper disable RedundantEmptyObjectOrCollectionInitializer
namespace TALDAREN.Model.Mapping
{
    public class LetterTemplateConfiguration : EntityTypeConfiguration<LetterTemplate>
    {
        public LetterTemplateConfiguration()
        {
            // Primary Key
            HasKey(p => p.Id);
            ToTable("letter_templates", "model");
            Property(p => p.Id).HasColumnName("id").IsRequired()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // LetterStart and LetterEnd have no max length, so their columns get the provider's
            // unbounded Unicode text type.
            Property(p => p.LetterStart).HasColumnName("letterstart").IsUnicode();
            Property(p => p.Subject).HasColumnName("subject").HasMaxLength(255).IsUnicode();
            Property(p => p.LetterEnd).HasColumnName("letterend").IsUnicode();
            Property(p => p.Name).HasColumnName("name").HasMaxLength(45).IsUnicode();
        }
    }
}
