/*
 * Maps QCList to qc_lists in schema model and declares the one-to-many relationship from a list to
 * its items, all in the constructor with Entity Framework 6 fluent calls. Every list needs a
 * project and values for the IsCompleted and IsMatrix flags. Phase and trade are optional links
 * whose relationships are configured on the QCPhase and QCTrade side. Each item requires a list,
 * and cascade delete is switched on, so deleting a list removes its items as well.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle qc_lists und der
    /// Klasse QCList. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class QCListConfiguration : EntityTypeConfiguration<QCList>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public QCListConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("qc_lists", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                    this.Property(p => p.Name).HasColumnName("name").IsUnicode(true).HasMaxLength(256);
                    this.Property(p => p.CreatedBy).HasColumnName("created_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.CreatedOn).HasColumnName("created_on");
                    this.Property(p => p.ModifiedBy).HasColumnName("modified_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.ModifiedOn).HasColumnName("modified_on");
                    // project_id is required, but this class configures no project relationship.
                    this.Property(p => p.ProjectID).HasColumnName("project_id").IsRequired();
                    this.Property(p => p.CheckedOn).HasColumnName("checkedon");
                    // CheckedBy allows 100 characters, twice the 50 allowed for CreatedBy and
                    // ModifiedBy.
                    this.Property(p => p.CheckedBy).HasColumnName("checkedby").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.IsCompleted).HasColumnName("iscompleted").IsRequired();
                    // phase_id and trade_id are not required, so a list can exist without a phase
                    // or a trade. The relationships that use these columns are declared in
                    // QCPhaseConfiguration and QCTradeConfiguration.
                    this.Property(p => p.QCPhaseID).HasColumnName("phase_id");
                    this.Property(p => p.QCTradeID).HasColumnName("trade_id");
                    this.Property(p => p.IsMatrix).HasColumnName("is_matrix").IsRequired();
            
            
            //Foreign Key Constraints
                        this.HasMany(c => c.QCItems)
                .WithRequired(c => c.QCList)
                .HasForeignKey(c => c.QCListID)
                .WillCascadeOnDelete(true);
        }
    }
}
