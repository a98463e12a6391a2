/*
 * Maps ConcreteDeliverySlip to the concrete_delivery_slips table in the model schema. It makes the
 * slip the required parent of seven child collections: additives, admixtures, aggregates, cements,
 * tests, waters and the rows linking slips to placements. Each of these relationships cascades on
 * delete, so removing a slip removes all its child rows. Tests and link rows also have a placement
 * parent that cascades in the placement mapping, so deleting either parent removes them. The key,
 * the column names and the text lengths follow the same pattern as the other concrete mappings.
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
    /// <see cref="ConcreteDeliverySlip"/>
    public class ConcreteDeliverySlipConfiguration : EntityTypeConfiguration<ConcreteDeliverySlip>
    {
        /// <summary>
        /// The relationships are declared from this principal side only, using WithRequired, so
        /// each child's DeliverySlipID must reference an existing slip and a child cannot be saved
        /// without one.
        /// </summary>
        public ConcreteDeliverySlipConfiguration()
        {
            // Table settings
            HasKey<int>(p => p.ID);
            // Explicit table and schema names keep the mapping independent of the class and DbSet
            // names.
            ToTable("concrete_delivery_slips", "model");

            // Properties settings
            Property<int>(p => p.ID).IsRequired().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("id");
            // SupplierID is a non-nullable int with no relationship declared here, so it is stored
            // as a plain number and an unset value is saved as 0.
            Property<int>(p => p.SupplierID).HasColumnName("supplier_id");
            Property(p => p.ConcreteFactory).IsUnicode().HasMaxLength(45).HasColumnName("concrete_factory");
            Property(p => p.SlipNumber).IsUnicode().HasMaxLength(45).HasColumnName("slip_number");
            // Date and time properties have no facets set, so their column types come from the CLR
            // type by convention. The same holds for Loading through UnloadingFinished and for
            // AddedAdmixtureTime.
            Property(p => p.DeliveryDate).HasColumnName("delivery_date");
            Property(p => p.ConcreteType).IsUnicode().HasMaxLength(45).HasColumnName("concrete_type");
            Property(p => p.OrderNumber).IsUnicode().HasMaxLength(45).HasColumnName("order_number");
            // ConcreteSpecification keeps the same 5-character limit used for this column in the
            // Concrete mapping.
            Property(p => p.ConcreteSpecification).IsUnicode().HasMaxLength(5).HasColumnName("concrete_specification");
            // The three quantity columns are doubles. RemainingQuantity is stored as its own
            // column and is not derived from the other two by this mapping.
            Property<double>(p => p.DeliverySlipQuantity).HasColumnName("delivery_slip_quantity");
            Property<double>(p => p.DeliveredQuantity).HasColumnName("delivered_quantity");
            Property<double>(p => p.RemainingQuantity).HasColumnName("remaining_quantity");
            Property(p => p.TruckLicensePlate).IsUnicode().HasMaxLength(45).HasColumnName("truck_license_plate");
            Property(p => p.TruckDriver).IsUnicode().HasMaxLength(45).HasColumnName("truck_driver");
            Property(p => p.TruckNumber).IsUnicode().HasMaxLength(45).HasColumnName("truck_number");
            Property(p => p.TargetConsistencyClass).IsUnicode().HasMaxLength(45).HasColumnName("target_consistency_class");
            Property(p => p.PressureStrengthClass).IsUnicode().HasMaxLength(45).HasColumnName("pressure_strength_class");
            Property(p => p.ExpositionClass).IsUnicode().HasMaxLength(45).HasColumnName("exposition_class");
            // MaxWaterCementRatio and ChlorideContent are stored as doubles, while most other
            // class values on the slip are Unicode text of up to 45 characters.
            Property<double>(p => p.MaxWaterCementRatio).HasColumnName("max_water_cement_ratio");
            // MoistureClass is limited to 5 characters here, as in the Concrete and
            // ConcretePlacement mappings.
            Property(p => p.MoistureClass).IsUnicode().HasMaxLength(5).HasColumnName("moisture_class");
            Property(p => p.TestAge).IsUnicode().HasMaxLength(45).HasColumnName("test_age");
            Property(p => p.Usage).IsUnicode().HasMaxLength(45).HasColumnName("usage");
            Property(p => p.StrengthDevelopment).IsUnicode().HasMaxLength(45).HasColumnName("strength_development");
            Property(p => p.CertificationBody).IsUnicode().HasMaxLength(45).HasColumnName("certification_body");
            Property<double>(p => p.ChlorideContent).HasColumnName("chloride_content");
            Property(p => p.NominalMaximumGrainSize).IsUnicode().HasMaxLength(45).HasColumnName("nominal_maximum_grain_size");
            Property(p => p.UsagePeriod).IsUnicode().HasMaxLength(45).HasColumnName("usage_period");
            Property(p => p.RawDensityClass).IsUnicode().HasMaxLength(45).HasColumnName("raw_density_class");
            // ProjectID is marked required, and as a non-nullable int it would map to NOT NULL
            // anyway.
            Property<int>(p => p.ProjectID).IsRequired().HasColumnName("project_id");
            Property(p => p.Loading).HasColumnName("loading");
            Property(p => p.DepartureAtPlant).HasColumnName("departure_at_plant");
            Property(p => p.ArrivalAtSite).HasColumnName("arrival_at_site");
            Property(p => p.UnloadingStarted).HasColumnName("unloading_started");
            Property(p => p.UnloadingFinished).HasColumnName("unloading_finished");
            // Distance and Delay are stored as plain doubles, and the mapping records no unit for
            // them.
            Property<double>(p => p.Distance).HasColumnName("distance");
            Property<double>(p => p.Delay).HasColumnName("delay");
            // AddedWaterPlanned and AddedWaterExtra are text columns rather than numbers, so they
            // hold whatever text is supplied, up to 45 characters.
            Property(p => p.AddedWaterPlanned).IsUnicode().HasMaxLength(45).HasColumnName("added_water_planned");
            // The type, location and dosing fields of an added admixture are capped at 5
            // characters, while its description and responsible person get 45.
            Property(p => p.AddedAdmixtureType).IsUnicode().HasMaxLength(5).HasColumnName("added_admixture_type");
            Property(p => p.AddedAdmixtureDescription).IsUnicode().HasMaxLength(45).HasColumnName("added_admixture_description");
            Property(p => p.AddedAdmixtureLocation).IsUnicode().HasMaxLength(5).HasColumnName("added_admixture_location");
            Property(p => p.AddedAdmixtureDosing).IsUnicode().HasMaxLength(5).HasColumnName("added_admixture_dosing");
            Property<double>(p => p.AddedAdmixtureMax).HasColumnName("added_admixture_max");
            Property<double>(p => p.AddedAdmixtureQuantity).HasColumnName("added_admixture_quantity");
            Property(p => p.AddedAdmixtureTime).HasColumnName("added_admixture_time");
            Property(p => p.AddedAdmixtureResponsible).IsUnicode().HasMaxLength(45).HasColumnName("added_admixture_responsible");
            // AddedLater is the only bool on the slip and is required, so every row stores either
            // true or false.
            Property<bool>(p => p.AddedLater).IsRequired().HasColumnName("added_later");
            Property(p => p.AddedWaterExtra).IsUnicode().HasMaxLength(45).HasColumnName("added_water_extra");
            // ConcreteTemperature is a double here, whereas the Concrete mapping keeps
            // FreshConcreteTemperature as 20-character text.
            Property<double>(p => p.ConcreteTemperature).HasColumnName("concrete_temperature");

            // Relantionship child: ConcreteDeliverySlip.Additives <-> ConcreteAdditive.DeliverySlip
            HasMany(p => p.Additives).WithRequired(c => c.DeliverySlip).HasForeignKey(p => p.DeliverySlipID).WillCascadeOnDelete(true);

            // Relantionship child: ConcreteDeliverySlip.Admixtures <-> ConcreteAdmixture.DeliverySlip
            HasMany(p => p.Admixtures).WithRequired(c => c.DeliverySlip).HasForeignKey(p => p.DeliverySlipID).WillCascadeOnDelete(true);

            // Relantionship child: ConcreteDeliverySlip.Aggregates <-> ConcreteAggregate.DeliverySlip
            HasMany(p => p.Aggregates).WithRequired(c => c.DeliverySlip).HasForeignKey(p => p.DeliverySlipID).WillCascadeOnDelete(true);

            // Relantionship child: ConcreteDeliverySlip.Cements <-> ConcreteCement.DeliverySlip
            HasMany(p => p.Cements).WithRequired(c => c.DeliverySlip).HasForeignKey(p => p.DeliverySlipID).WillCascadeOnDelete(true);

            // Relantionship child: ConcreteDeliverySlip.Tests <-> ConcreteTest.DeliverySlip
            HasMany(p => p.Tests).WithRequired(c => c.DeliverySlip).HasForeignKey(p => p.DeliverySlipID).WillCascadeOnDelete(true);

            // Relantionship child: ConcreteDeliverySlip.Waters <-> ConcreteWater.DeliverySlip
            HasMany(p => p.Waters).WithRequired(c => c.DeliverySlip).HasForeignKey(p => p.DeliverySlipID).WillCascadeOnDelete(true);

            // Relantionship child: ConcreteDeliverySlip.Placements <-> ConcretePlacementDeliverySlip.DeliverySlip
            HasMany(p => p.Placements).WithRequired(c => c.DeliverySlip).HasForeignKey(p => p.DeliverySlipID).WillCascadeOnDelete(true);
        }
    }
}
