namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.photo_responsibles, mapped by PhotoResponsibleConfiguration.
    /// </summary>
    public class PhotoResponsible
    {
        public int ID { get; set; }
        public int? CompanyID { get; set; }
        public int? PhotoID { get; set; }
        public string Comment { get; set; }

        public virtual Photo Photo { get; set; }
    }
}
