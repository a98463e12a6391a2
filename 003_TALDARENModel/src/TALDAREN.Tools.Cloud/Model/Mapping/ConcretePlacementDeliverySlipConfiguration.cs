/*
 * Maps the ConcretePlacementDeliverySlip entity to the model.concrete_placement_delivery_slip
 * table. Each row holds a placement ID, a delivery slip ID and a required percent. The two IDs
 * together form the key.
 */
namespace TALDAREN.Model.Mapping {
    // ReSharper disable CheckNamespace
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;

    // ReSharper restore CheckNamespace

    public class ConcretePlacementDeliverySlipConfiguration : EntityTypeConfiguration<ConcretePlacementDeliverySlip> {
        public ConcretePlacementDeliverySlipConfiguration() {
            // The key is the pair of IDs, so there is one row per placement and delivery slip
            // pair. Inserting the same pair twice fails as a duplicate key.
            this.HasKey(p => new { p.PlacementID, p.DeliverySlipID });
            this.ToTable("concrete_placement_delivery_slip", "model");
            // DatabaseGeneratedOption.None: the database never generates either key part, so both
            // IDs must be set before saving.
            this.Property(p => p.PlacementID).HasColumnName("placement_id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            this.Property(p => p.DeliverySlipID).HasColumnName("delivery_slip_id").IsRequired().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            this.Property(p => p.Percent).HasColumnName("percent").IsRequired();
        }
    }
}
