/*
 * Maps QCPhase to qc_phases in schema model, with localized names in five languages, a lock flag,
 * a sort order and a GUID, all set up in the constructor. It also declares the two optional
 * relationships through which QC lists and QC templates point to a phase via their QCPhaseID.
 * Neither relationship cascades, so deleting a phase does not delete the lists or templates that
 * refer to it.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle qc_phases und der
    /// Klasse QCPhase. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class QCPhaseConfiguration : EntityTypeConfiguration<QCPhase>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public QCPhaseConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("qc_phases", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                    this.Property(p => p.NameDE).HasColumnName("name_de").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
                    this.Property(p => p.NameEN).HasColumnName("name_en").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameIT).HasColumnName("name_it").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameFR).HasColumnName("name_fr").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameES).HasColumnName("name_es").IsUnicode(true).HasMaxLength(100);
                    // order is an SQL keyword, so hand-written SQL must quote this column.
                    this.Property(p => p.Order).HasColumnName("order").IsRequired();
                    // guid is not marked required, unlike Locked and Order.
                    this.Property(p => p.GUID).HasColumnName("guid");
            
            
            //Foreign Key Constraints
                        this.HasMany(c => c.QCLists)
                .WithOptional(c => c.QCPhase)
                .HasForeignKey(c => c.QCPhaseID)
                .WillCascadeOnDelete(false);
                        // Templates use the same phase_id column name as lists and point back
                        // through a navigation also named QCPhase. A template without a phase is
                        // allowed.
                        this.HasMany(c => c.QCTemplates)
                .WithOptional(c => c.QCPhase)
                .HasForeignKey(c => c.QCPhaseID)
                .WillCascadeOnDelete(false);
        }
    }
}
