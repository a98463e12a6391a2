/*
 * Maps ConcreteWater to the model.concrete_waters table. Each row has an identity key, a
 * description of up to 45 Unicode characters, an optional quantity and a required delivery slip
 * ID.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class ConcreteWaterConfiguration : EntityTypeConfiguration<ConcreteWater> {
        public ConcreteWaterConfiguration() {
            this.HasKey(p => p.ID);
            this.ToTable("concrete_waters", "model");
            this.Property(p => p.ID).HasColumnName("id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            this.Property(p => p.Description).HasColumnName("description").HasMaxLength(45).IsUnicode(true);
            this.Property(p => p.Quantity).HasColumnName("quantity").IsOptional();
            // delivery_slip_id is required, but this class configures no relationship for it, so
            // here it is only a plain column.
            this.Property(p => p.DeliverySlipID).HasColumnName("delivery_slip_id").IsRequired();
        }
    }
}
