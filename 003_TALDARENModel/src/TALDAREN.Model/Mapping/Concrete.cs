/*
 * Describes one concrete mix in a company's concrete register, optionally tied to a project,
 * through a long list of class and requirement fields. It also collects the placements that used
 * the mix. The constructor starts Placements empty.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_register_items, mapped by ConcreteConfiguration.
    /// </summary>
    public class Concrete
    {
        public Concrete()
        {
            Placements = new HashSet<ConcretePlacement>();
        }

        public int ID { get; set; }
        /// <summary>
        /// CompanyID is required while ProjectID is nullable, so an item can belong to a company
        /// without any project.
        /// </summary>
        public int CompanyID { get; set; }
        public string ConcreteKind { get; set; }
        public string Number { get; set; }
        public string StrengthClass { get; set; }
        public string ExpositionClass { get; set; }
        public string ConcreteSpecification { get; set; }
        public string MoistureClass { get; set; }
        public string ConsistencyClass { get; set; }
        public string TestAge { get; set; }
        public string ChlorideClass { get; set; }
        public string RawDensityClass { get; set; }
        public string PerformanceClass { get; set; }
        /// <summary>
        /// MaxGrainSize and RawDensityTargetHeavyConcrete are the only numeric fields. Every other
        /// specification value is a string stored as entered, with no parsing or range checks.
        /// </summary>
        public int? MaxGrainSize { get; set; }
        public int? RawDensityTargetHeavyConcrete { get; set; }
        public string MonitoringClass { get; set; }
        public string CementKind { get; set; }
        public string AggregateKind { get; set; }
        public string ReqFrostResistance { get; set; }
        public string StrengthDevelopment { get; set; }
        public string FreshConcreteTemperature { get; set; }
        public string TemperatureDevelopment { get; set; }
        public string WaterPenetrationResistance { get; set; }
        public string SplittingTensileStrength { get; set; }
        public string TensileStrength { get; set; }
        public string ModulusOfElasticity { get; set; }
        public string OtherTechnicalRequirements { get; set; }
        public string Admixtures { get; set; }
        public string Additives { get; set; }
        public string FieldOfApplication { get; set; }
        public int? ProjectID { get; set; }
        public string ConcreteNumberSite { get; set; }

        /// <summary>
        /// ConcretePlacement points back here through its nullable ConcreteID and its Concrete
        /// property.
        /// </summary>
        public virtual ICollection<ConcretePlacement> Placements { get; set; }
        public virtual Company Company { get; set; }
        public virtual Project Project { get; set; }
    }
}
