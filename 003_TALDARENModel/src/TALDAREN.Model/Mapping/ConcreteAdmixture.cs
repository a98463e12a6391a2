namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_admixtures, mapped by ConcreteAdmixtureConfiguration.
    /// </summary>
    public class ConcreteAdmixture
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
