/*
 * Maps DrawingVersion onto model.drawings_versions, covering drawing, approval and audit columns
 * plus three child collections. Changes and Files each need a version and are deleted with it.
 * SendingDrawings only optionally point at a version and are kept when it is deleted.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Linq;

namespace TALDAREN.Model.Mapping
{
    public class DrawingVersionConfiguration : EntityTypeConfiguration<DrawingVersion>
    {
        public DrawingVersionConfiguration()
        {
            HasKey(p => p.ID);
            ToTable("drawings_versions", "model");

            // With Identity, the database assigns the id on insert. Any value set before
            // SaveChanges is ignored, and the generated id is read back afterwards.
            Property(p => p.ID)
                .HasColumnName("id")
                .IsRequired()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            // No IsRequired here or on the other unflagged non-string columns, so their
            // nullability follows the CLR property type.
            Property(p => p.DesignPhaseID)
                .HasColumnName("designphase_id");

            Property(p => p.DesignStateID)
                .HasColumnName("designstate_id");

            Property(p => p.DateDrawn)
                .HasColumnName("datedrawn");

            // Locked is one of only two required non-key columns in this table, so every version
            // row must state it.
            Property(p => p.Locked)
                .HasColumnName("locked")
                .IsRequired();

            Property(p => p.CreatedBy)
                .HasColumnName("created_by")
                .HasMaxLength(50)
                .IsUnicode();

            Property(p => p.CreatedOn)
                .HasColumnName("created_at");

            Property(p => p.ModifiedBy)
                .HasColumnName("modified_by")
                .HasMaxLength(50)
                .IsUnicode();

            Property(p => p.ModifiedOn)
                .HasColumnName("modified_at");

            Property(p => p.DrawingID)
                .HasColumnName("drawing_id")
                .IsRequired();

            Property(p => p.Description)
                .HasColumnName("description")
                .HasMaxLength(1000)
                .IsUnicode();

            // Index holds at most five Unicode characters; longer values fail validation on save.
            Property(p => p.Index)
                .HasColumnName("index")
                .HasMaxLength(5)
                .IsUnicode();

            Property(p => p.DrawnBy)
                .HasColumnName("drawnby")
                .HasMaxLength(256)
                .IsUnicode();

            // Comment has no length limit, so it maps to the provider's unbounded text type.
            Property(p => p.Comment)
                .HasColumnName("comment")
                .IsUnicode();

            Property(p => p.ApprovedBy)
                .HasColumnName("approvedby")
                .HasMaxLength(256)
                .IsUnicode();

            Property(p => p.DateApproved)
                .HasColumnName("dateapproved");

            Property(p => p.Received)
                .HasColumnName("received");

            // Cascade is on: deleting a version also deletes its change rows, both in the database
            // and for changes EF has loaded.
            HasMany(p => p.Changes)
                .WithRequired(c => c.DrawingVersion)
                .HasForeignKey(p => p.VersionID)
                .WillCascadeOnDelete(true);

            // Files are removed together with their version, in the same way as Changes.
            HasMany(p => p.Files)
                .WithRequired(c => c.DrawingVersion)
                .HasForeignKey(p => p.DrawingVersionID)
                .WillCascadeOnDelete(true);

            // The SendingDrawing navigation called Drawing points at a DrawingVersion. Cascade is
            // off, so a version that is still referenced by sending rows needs their
            // DrawingVersionID cleared before it can be deleted.
            HasMany(p => p.SendingDrawings)
                .WithOptional(c => c.Drawing)
                .HasForeignKey(p => p.DrawingVersionID)
                .WillCascadeOnDelete(false);
        }
    }
}
