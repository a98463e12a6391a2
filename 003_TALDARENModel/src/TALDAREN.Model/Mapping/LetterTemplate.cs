namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.letter_templates, mapped by LetterTemplateConfiguration.
    /// </summary>
    public class LetterTemplate
    {
        public int Id { get; set; }
        public string LetterStart { get; set; }
        public string Subject { get; set; }
        public string LetterEnd { get; set; }
        public string Name { get; set; }
    }
}
