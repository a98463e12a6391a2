namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.concrete_curings, mapped by ConcreteCuringConfiguration.
    /// </summary>
    public class ConcreteCuring
    {
        public int ID { get; set; }
        public int PlacementID { get; set; }

        public virtual ConcretePlacement Placement { get; set; }
    }
}
