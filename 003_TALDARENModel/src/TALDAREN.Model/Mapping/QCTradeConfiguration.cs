/*
 * Maps QCTrade to qc_trades in schema model and declares the optional one-to-many links from a
 * trade to QC lists and to QC templates, all in the constructor. Like the phase mapping, it holds
 * five localized names, a lock flag, a sort order and a GUID, plus a short Number text. Neither
 * link cascades, so deleting a trade does not delete the lists or templates that use it.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle qc_trades und der
    /// Klasse QCTrade. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class QCTradeConfiguration : EntityTypeConfiguration<QCTrade>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public QCTradeConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("qc_trades", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                    this.Property(p => p.NameDE).HasColumnName("name_de").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.Locked).HasColumnName("locked").IsRequired();
                    this.Property(p => p.NameEN).HasColumnName("name_en").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameIT).HasColumnName("name_it").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameFR).HasColumnName("name_fr").IsUnicode(true).HasMaxLength(100);
                    this.Property(p => p.NameES).HasColumnName("name_es").IsUnicode(true).HasMaxLength(100);
                    // The order column name is also an SQL keyword and needs quoting in
                    // hand-written SQL.
                    this.Property(p => p.Order).HasColumnName("order").IsRequired();
                    this.Property(p => p.GUID).HasColumnName("guid");
                    // Despite its name, Number is a Unicode text column of at most 45 characters,
                    // not a numeric one.
                    this.Property(p => p.Number).HasColumnName("number").IsUnicode(true).HasMaxLength(45);
            
            
            //Foreign Key Constraints
                        this.HasMany(c => c.QCLists)
                .WithOptional(c => c.QCTrade)
                .HasForeignKey(c => c.QCTradeID)
                .WillCascadeOnDelete(false);
                        // Lists and templates both store their trade in a column named trade_id
                        // and navigate back through QCTrade. The link is optional, so either may
                        // have no trade.
                        this.HasMany(c => c.QCTemplates)
                .WithOptional(c => c.QCTrade)
                .HasForeignKey(c => c.QCTradeID)
                .WillCascadeOnDelete(false);
        }
    }
}
