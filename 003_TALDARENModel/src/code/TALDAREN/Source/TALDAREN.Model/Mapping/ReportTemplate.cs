namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_reporttemplates, mapped by ReportTemplateConfiguration.
    /// </summary>
    public class ReportTemplate
    {
        public int ID { get; set; }
        public byte[] LetterHeader { get; set; }
        public byte[] AddressImage { get; set; }
        public byte[] ReportLogo { get; set; }
        public int ProjectID { get; set; }
        public byte[] LetterFooter { get; set; }

        public virtual Project Project { get; set; }
    }
}
