/*
 * Records one concrete placement in a project: when and where concrete went into which
 * construction element. A placement can optionally reference a WBS item and a register Concrete,
 * and it carries curing and test records.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_placements, mapped by ConcretePlacementConfiguration.
    /// </summary>
    public class ConcretePlacement
    {
        public ConcretePlacement()
        {
            Curings = new HashSet<ConcreteCuring>();
            Tests = new HashSet<ConcreteTest>();
            DeliverySlips = new HashSet<ConcretePlacementDeliverySlip>();
        }

        public int ID { get; set; }
        public DateTime? PlacementDate { get; set; }
        public int? WBSID { get; set; }
        public string Location { get; set; }
        public string ConstructionElement { get; set; }
        /// <summary>
        /// PlacementStart and PlacementEnd are nullable, and their order is not checked here.
        /// </summary>
        public DateTime? PlacementStart { get; set; }
        public DateTime? PlacementEnd { get; set; }
        public string ExposureClass { get; set; }
        public string MoistureClass { get; set; }
        public int ProjectID { get; set; }
        public int? ConcreteID { get; set; }
        public double? OrderQuantity { get; set; }
        /// <summary>
        /// DeliverySlipID is required and backs the single DeliverySlip, while DeliverySlips holds
        /// ConcretePlacementDeliverySlip links. The two are kept apart, so code reading slips must
        /// choose which side it uses.
        /// </summary>
        public int DeliverySlipID { get; set; }

        public virtual ICollection<ConcreteCuring> Curings { get; set; }
        public virtual ICollection<ConcreteTest> Tests { get; set; }
        public virtual ICollection<ConcretePlacementDeliverySlip> DeliverySlips { get; set; }
        public virtual WBSItem WBSItem { get; set; }
        public virtual Concrete Concrete { get; set; }
        public virtual ConcreteDeliverySlip DeliverySlip { get; set; }
        public virtual Project Project { get; set; }
    }
}
