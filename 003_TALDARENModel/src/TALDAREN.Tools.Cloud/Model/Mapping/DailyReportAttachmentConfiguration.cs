/*
 * Maps DailyReportAttachment to model.dailyreport_attachments. Each row records a file's name,
 * date, size and description, audit fields, and optional guid and crc values. Each row belongs to
 * one daily report through a required dailyreport_id column.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class DailyReportAttachmentConfiguration : EntityTypeConfiguration<DailyReportAttachment> {
        public DailyReportAttachmentConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("dailyreport_attachments", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.DailyReportID).HasColumnName("dailyreport_id").IsRequired();
            // File names are capped at 255 Unicode characters. A longer name fails Entity
            // Framework validation on save.
            this.Property(p => p.FileName).HasColumnName("filename").HasMaxLength(255).IsUnicode(true);
            this.Property(p => p.FileDate).HasColumnName("filedate").IsOptional();
            this.Property(p => p.FileSize).HasColumnName("filesize").IsOptional();
            // The audit user columns here allow 45 characters, whereas Currency and DailyReport
            // allow 50. The same user name can therefore be valid there and fail validation here.
            this.Property(p => p.CreatedBy).HasColumnName("created_by").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.CreatedOn).HasColumnName("created_at").IsOptional();
            this.Property(p => p.ModifiedBy).HasColumnName("modified_by").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.ModifiedOn).HasColumnName("modified_at").IsOptional();
            // The description allows up to 1000 characters, longer than most text fields in these
            // mappings.
            this.Property(p => p.Description).HasColumnName("description").HasMaxLength(1000).IsUnicode(true);
            // guid and crc are optional columns. This mapping only stores them and never generates
            // or checks them.
            this.Property(p => p.GUID).HasColumnName("guid").IsOptional();
            this.Property(p => p.CRC).HasColumnName("crc").IsOptional();
        }
    }
}
