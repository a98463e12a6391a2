namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_waters, mapped by ConcreteWaterConfiguration.
    /// </summary>
    public class ConcreteWater
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public double? Quantity { get; set; }
        public int DeliverySlipID { get; set; }

        public virtual ConcreteDeliverySlip DeliverySlip { get; set; }
    }
}
