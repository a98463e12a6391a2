namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.deficiency_occasionattendees, mapped by DeficiencyOccasionAttendeeConfiguration.
    /// </summary>
    public class DeficiencyOccasionAttendee
    {
        public int ID { get; set; }
        public int EmployeeID { get; set; }
        public int OccasionID { get; set; }
        public string Comment { get; set; }

        public virtual DeficiencyOccasion DeficiencyOccasion { get; set; }
        public virtual Employee Employee { get; set; }
    }
}
