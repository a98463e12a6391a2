/*
 * Maps MaterialDelivery to model.dailyreport_materialdeliveries. Each row stores one delivered
 * material with its unit, quantity and comment against a daily report, plus the same
 * created/modified audit columns used by the other daily-report tables.
 */
using System.Data.Entity.ModelConfiguration;

namespace TALDAREN.Model.Mapping
{
    public class MaterialDeliveryConfiguration : EntityTypeConfiguration<MaterialDelivery>
    {

        public MaterialDeliveryConfiguration()
        {
            // Primary Key
            HasKey(p => p.ID).ToTable("dailyreport_materialdeliveries", "model");
            Property(t => t.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(t => t.Material).HasColumnName("material").HasMaxLength(50).IsUnicode(true);
            // unit allows only 10 characters, so an 11-character unit name such as "cubicmeter"
            // with an added "s" fails validation before it reaches the database.
            Property(t => t.Unit).HasColumnName("unit").HasMaxLength(10).IsUnicode(true);
            Property(t => t.Quantity).HasColumnName("quantity");
            Property(t => t.CompanyID).HasColumnName("company_id");
            Property(t => t.CreatedBy).HasColumnName("created_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.CreatedOn).HasColumnName("created_at");
            Property(t => t.ModifiedBy).HasColumnName("modified_by").HasMaxLength(50).IsUnicode(true);
            Property(t => t.ModifiedOn).HasColumnName("modified_at");
            // Apart from id, dailyreport_id is the only column here marked required. This class
            // configures no navigation to the report.
            Property(t => t.DailyReportID).HasColumnName("dailyreport_id").IsRequired();
            Property(t => t.Comment).HasColumnName("comment").HasMaxLength(500).IsUnicode(true);
        }
    }
}
