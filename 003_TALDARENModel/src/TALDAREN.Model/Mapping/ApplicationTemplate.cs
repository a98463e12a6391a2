namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.application_templates, mapped by ApplicationTemplateConfiguration.
    /// </summary>
    public class ApplicationTemplate
    {
        public int ID { get; set; }
        public byte[] AddressImage { get; set; }
        public byte[] LetterHeader { get; set; }
        public byte[] LetterFooter { get; set; }
    }
}
