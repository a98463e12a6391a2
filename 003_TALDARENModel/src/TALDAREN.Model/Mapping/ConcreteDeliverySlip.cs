/*
 * Records one concrete delivery slip for a project: supplier and plant, order and mix data,
 * quantities, the truck's timeline from loading to unloading, and admixture added on site. Child
 * collections hold the mix components, tests and placements. The constructor starts all seven
 * collections empty. ProjectID is required while SupplierID is nullable.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_delivery_slips, mapped by ConcreteDeliverySlipConfiguration.
    /// </summary>
    public class ConcreteDeliverySlip
    {
        public ConcreteDeliverySlip()
        {
            Additives = new HashSet<ConcreteAdditive>();
            Admixtures = new HashSet<ConcreteAdmixture>();
            Aggregates = new HashSet<ConcreteAggregate>();
            Cements = new HashSet<ConcreteCement>();
            Tests = new HashSet<ConcreteTest>();
            Waters = new HashSet<ConcreteWater>();
            Placements = new HashSet<ConcretePlacement>();
        }

        public int ID { get; set; }
        public int? SupplierID { get; set; }
        public string ConcreteFactory { get; set; }
        public string SlipNumber { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public string ConcreteType { get; set; }
        public string OrderNumber { get; set; }
        public string ConcreteSpecification { get; set; }
        /// <summary>
        /// The three quantities are stored separately, and nothing here derives one from the
        /// others. If RemainingQuantity is meant as the rest, writers set it themselves; for
        /// example, 8.0 on the slip less 6.5 delivered gives 1.5.
        /// </summary>
        public double? DeliverySlipQuantity { get; set; }
        public double? DeliveredQuantity { get; set; }
        public double? RemainingQuantity { get; set; }
        public string TruckLicensePlate { get; set; }
        public string TruckDriver { get; set; }
        public string TruckNumber { get; set; }
        public string TargetConsistencyClass { get; set; }
        public string PressureStrengthClass { get; set; }
        public string ExpositionClass { get; set; }
        /// <summary>
        /// MaxWaterCementRatio and ChlorideContent are numbers, while the other class and property
        /// fields are strings kept as entered.
        /// </summary>
        public double? MaxWaterCementRatio { get; set; }
        public string MoistureClass { get; set; }
        public string TestAge { get; set; }
        public string Usage { get; set; }
        public string StrengthDevelopment { get; set; }
        public string CertificationBody { get; set; }
        public double? ChlorideContent { get; set; }
        public string NominalMaximumGrainSize { get; set; }
        public string UsagePeriod { get; set; }
        public string RawDensityClass { get; set; }
        public int ProjectID { get; set; }
        /// <summary>
        /// The five timestamps follow one delivery from loading to the end of unloading. They are
        /// nullable and their order is not checked, so any subset may be filled.
        /// </summary>
        public DateTime? Loading { get; set; }
        public DateTime? DepartureAtPlant { get; set; }
        public DateTime? ArrivalAtSite { get; set; }
        public DateTime? UnloadingStarted { get; set; }
        public DateTime? UnloadingFinished { get; set; }
        /// <summary>
        /// Distance and Delay are plain doubles with no unit recorded on the slip.
        /// </summary>
        public double? Distance { get; set; }
        public double? Delay { get; set; }
        /// <summary>
        /// The fields from here to AddedAdmixtureResponsible describe admixture added on site.
        /// AddedLater is a separate flag that the class does not tie to them.
        /// </summary>
        public string AddedWaterPlanned { get; set; }
        public string AddedAdmixtureType { get; set; }
        public string AddedAdmixtureDescription { get; set; }
        public string AddedAdmixtureLocation { get; set; }
        public string AddedAdmixtureDosing { get; set; }
        public double? AddedAdmixtureMax { get; set; }
        public double? AddedAdmixtureQuantity { get; set; }
        public DateTime? AddedAdmixtureTime { get; set; }
        public string AddedAdmixtureResponsible { get; set; }
        public bool AddedLater { get; set; }
        public string AddedWaterExtra { get; set; }
        public double? ConcreteTemperature { get; set; }

        public virtual ICollection<ConcreteAdditive> Additives { get; set; }
        public virtual ICollection<ConcreteAdmixture> Admixtures { get; set; }
        public virtual ICollection<ConcreteAggregate> Aggregates { get; set; }
        public virtual ICollection<ConcreteCement> Cements { get; set; }
        public virtual ICollection<ConcreteTest> Tests { get; set; }
        public virtual ICollection<ConcreteWater> Waters { get; set; }
        public virtual ICollection<ConcretePlacement> Placements { get; set; }
        public virtual Company Supplier { get; set; }
        public virtual Project Project { get; set; }
    }
}
