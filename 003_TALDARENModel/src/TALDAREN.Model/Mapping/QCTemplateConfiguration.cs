/*
 * Maps QCTemplate to qc_templates in schema model, using Entity Framework 6 fluent calls in the
 * constructor. A template carries a check text and acceptance criteria of up to 1024 characters
 * each, plus the status values Checked, DeficienciesCreated, ChecksFailed and ApprovalPending,
 * which must always be set. It also holds audit columns and submission and approval records. Its
 * optional links to phase and trade, stored in phase_id and trade_id, are declared in
 * QCPhaseConfiguration and QCTradeConfiguration and not here.
 */
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Das Mapping zwischen der Datenbank-Tabelle qc_templates und der
    /// Klasse QCTemplate. Über die Models wird der Zugriff auf DB-Inhalte
    /// vereinfacht.
    /// </summary>
    public class QCTemplateConfiguration : EntityTypeConfiguration<QCTemplate>
    {
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public QCTemplateConfiguration()
        {
            //Primary Key
            this.HasKey(p => p.ID);

            //Table and Columns
            this.ToTable("qc_templates", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
                    this.Property(p => p.Checked).HasColumnName("checked").IsRequired();
                    this.Property(p => p.GUID).HasColumnName("guid");
                    this.Property(p => p.DeficienciesCreated).HasColumnName("deficienciescreated").IsRequired();
                    this.Property(p => p.ChecksFailed).HasColumnName("checksfailed").IsRequired();
                    this.Property(p => p.CreatedBy).HasColumnName("created_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.CreatedOn).HasColumnName("created_on");
                    this.Property(p => p.ModifiedBy).HasColumnName("modified_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.ModifiedOn).HasColumnName("modified_on");
                    this.Property(p => p.QCPhaseID).HasColumnName("phase_id");
                    this.Property(p => p.QCTradeID).HasColumnName("trade_id");
                    // check is an SQL keyword and must be quoted in hand-written SQL. The same
                    // column name and the same 1024-character limit are used in qc_items.
                    this.Property(p => p.Check).HasColumnName("check").IsUnicode(true).HasMaxLength(1024);
                    this.Property(p => p.AcceptanceCriteria).HasColumnName("acceptancecriteria").IsUnicode(true).HasMaxLength(1024);
                    // ApprovalPending is required, while the submitted and approved columns below
                    // are optional, so a template can carry a pending flag without any submitter
                    // or approver values.
                    this.Property(p => p.ApprovalPending).HasColumnName("approval_pending").IsRequired();
                    this.Property(p => p.SubmittedBy).HasColumnName("submitted_by").IsUnicode(true).HasMaxLength(50);
                    this.Property(p => p.SubmittedOn).HasColumnName("submitted_on");
                    // ApprovedBy allows only 45 characters, while SubmittedBy, CreatedBy and
                    // ModifiedBy allow 50. A 48-character name therefore fits as submitter but is
                    // too long as approver.
                    this.Property(p => p.ApprovedBy).HasColumnName("approved_by").IsUnicode(true).HasMaxLength(45);
                    this.Property(p => p.ApprovedOn).HasColumnName("approved_on");
            }
    }
}
