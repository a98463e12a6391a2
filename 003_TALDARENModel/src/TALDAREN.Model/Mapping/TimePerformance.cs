namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.time_performances, mapped by TimePerformanceConfiguration.
    /// </summary>
    public class TimePerformance
    {
        public int ID { get; set; }
        public string Comment { get; set; }
        public long StartTicks { get; set; }
        public long EndTicks { get; set; }
        public int DayID { get; set; }
        public string Project { get; set; }
        public string CostAccount { get; set; }
    }
}
