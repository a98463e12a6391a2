/*
 * Maps ConcretePlacement to the concrete_placements table in the model schema. It makes a
 * placement the required parent of its curings, its tests and its placement-to-slip link rows, and
 * each of these relationships cascades on delete. The optional link from a placement to its
 * concrete is configured in the Concrete mapping through ConcreteID. The curing mapping defines
 * PlacementID as a required column, and that column is the foreign key used here for curings.
 */
using TALDAREN.Model.DomainClasses;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.SqlTypes;

namespace TALDAREN.Model.Mapping
{
    /// <summary>
    /// Defines the mapping of the entity to the underlying data store
    /// TheEntityTypeConfiguration class holds all the Code First meta - data about the entity.
    /// </summary>
    /// <see cref="ConcretePlacement"/>
    public class ConcretePlacementConfiguration : EntityTypeConfiguration<ConcretePlacement>
    {
        /// <summary>
        /// Removing a placement deletes its curings, tests and slip link rows. The delivery slips
        /// themselves remain, because only the link rows are children of the placement.
        /// </summary>
        public ConcretePlacementConfiguration()
        {
            // Table settings
            HasKey<int>(p => p.ID);
            ToTable("concrete_placements", "model");

            // Properties settings
            Property<int>(p => p.ID).IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("id");
            Property(p => p.PlacementDate).HasColumnName("placement_date");
            // WBSID is stored as a plain int, with no relationship declared in this mapping.
            Property<int>(p => p.WBSID).HasColumnName("wbs_id");
            Property(p => p.Location).IsUnicode().HasMaxLength(45).HasColumnName("location");
            Property(p => p.ConstructionElement).IsUnicode().HasMaxLength(45).HasColumnName("construction_element");
            Property(p => p.PlacementStart).HasColumnName("placement_start");
            Property(p => p.PlacementEnd).HasColumnName("placement_end");
            // This entity names the column exposure_class, whereas the Concrete and delivery slip
            // mappings use exposition_class.
            Property(p => p.ExposureClass).IsUnicode().HasMaxLength(45).HasColumnName("exposure_class");
            Property(p => p.MoistureClass).IsUnicode().HasMaxLength(5).HasColumnName("moisture_class");
            Property<int>(p => p.ProjectID).IsRequired().HasColumnName("project_id");
            // ConcreteID is the foreign key that the Concrete mapping's Placements relationship
            // points at.
            Property<int>(p => p.ConcreteID).HasColumnName("concrete_id");
            // OrderQuantity is stored as a double, separate from the quantity columns kept on the
            // delivery slips.
            Property<double>(p => p.OrderQuantity).HasColumnName("order_quantity");

            // Relantionship child: ConcretePlacement.Curings <-> ConcreteCuring.Placement
            HasMany(p => p.Curings).WithRequired(c => c.Placement).HasForeignKey(p => p.PlacementID).WillCascadeOnDelete(true);

            // Relantionship child: ConcretePlacement.Tests <-> ConcreteTest.Placement
            HasMany(p => p.Tests).WithRequired(c => c.Placement).HasForeignKey(p => p.PlacementID).WillCascadeOnDelete(true);

            // Relantionship child: ConcretePlacement.DeliverySlips <-> ConcretePlacementDeliverySlip.Placement
            HasMany(p => p.DeliverySlips).WithRequired(c => c.Placement).HasForeignKey(p => p.PlacementID).WillCascadeOnDelete(true);
        }
    }
}
