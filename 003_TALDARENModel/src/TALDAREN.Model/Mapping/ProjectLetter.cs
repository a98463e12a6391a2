namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.project_letters, mapped by ProjectLetterConfiguration.
    /// </summary>
    public class ProjectLetter
    {
        public int ID { get; set; }
        public string LetterStart { get; set; }
        public string Subject { get; set; }
        public int ProjectID { get; set; }
        public string LetterEnd { get; set; }
        public string Name { get; set; }

        public virtual Project Project { get; set; }
    }
}
