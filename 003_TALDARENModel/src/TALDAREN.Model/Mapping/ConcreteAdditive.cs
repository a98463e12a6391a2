namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_additives, mapped by ConcreteAdditiveConfiguration.
    /// </summary>
    public class ConcreteAdditive
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public double? Quantity { get; set; }
        public string Producer { get; set; }
        public string Info { get; set; }
        public int DeliverySlipID { get; set; }

        public virtual ConcreteDeliverySlip DeliverySlip { get; set; }
    }
}
