using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle project_letters und der
    /// Klasse ProjectLetter. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class ProjectLetterConfiguration : EntityTypeConfiguration<ProjectLetter>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public ProjectLetterConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("project_letters", "model");
            // The database fills ID on insert and EF reads it back, so any value set before
            // SaveChanges is ignored.
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                               // letterstart and letterend have no length limit here, unlike
                               // subject (255) and name (45), so EF validation never rejects them
                               // for length.
                               this.Property(p => p.LetterStart).HasColumnName("letterstart").IsUnicode(true);
                    this.Property(p => p.Subject).HasColumnName("subject").IsUnicode(true).HasMaxLength(255);
                    // ProjectID must be set, but this class configures no relationship to a
                    // project.
                    this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
                    this.Property(p => p.LetterEnd).HasColumnName("letterend").IsUnicode(true);
                    this.Property(p => p.Name).HasColumnName("name").IsUnicode(true).HasMaxLength(45);
            }
    }
}
