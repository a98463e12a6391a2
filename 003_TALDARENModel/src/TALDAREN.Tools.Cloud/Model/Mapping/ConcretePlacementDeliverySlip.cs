namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_placement_delivery_slip, mapped by ConcretePlacementDeliverySlipConfiguration.
    /// </summary>
    public class ConcretePlacementDeliverySlip
    {
        public int PlacementID { get; set; }
        public int DeliverySlipID { get; set; }
        public int Percent { get; set; }

        public virtual ConcretePlacement Placement { get; set; }
    }
}
