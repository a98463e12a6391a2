/*
 * A concrete test taken for one placement and one delivery slip, with sample time, temperature and
 * a deviation flag.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_tests, mapped by ConcreteTestConfiguration.
    /// </summary>
    public class ConcreteTest
    {
        public int ID { get; set; }
        public int PlacementID { get; set; }
        public int DeliverySlipID { get; set; }
        public string TestNumber { get; set; }
        public string Responsible { get; set; }
        public DateTime? SampleTaken { get; set; }
        public double? ConcreteTemperature { get; set; }
        /// <summary>
        /// Defaults to false on a new instance, so an unset test reads as having no deviation.
        /// </summary>
        public bool DeviationFromStandards { get; set; }

        public virtual ConcreteDeliverySlip DeliverySlip { get; set; }
        public virtual ConcretePlacement Placement { get; set; }
    }
}
