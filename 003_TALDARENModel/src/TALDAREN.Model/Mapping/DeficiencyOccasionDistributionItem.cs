namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.deficiency_occasiondistributionlist, mapped by DeficiencyOccasionDistributionItemConfiguration.
    /// </summary>
    public class DeficiencyOccasionDistributionItem
    {
        public int ID { get; set; }
        public int OccasionID { get; set; }
        public int EmployeeID { get; set; }
        public string Comment { get; set; }

        public virtual DeficiencyOccasion Occasion { get; set; }
        public virtual Employee Employee { get; set; }
    }
}
