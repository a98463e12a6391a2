namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_aggregates, mapped by ConcreteAggregateConfiguration.
    /// </summary>
    public class ConcreteAggregate
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public double? Quantity { get; set; }
        public string Info { get; set; }
        public int DeliverySlipID { get; set; }

        public virtual ConcreteDeliverySlip DeliverySlip { get; set; }
    }
}
