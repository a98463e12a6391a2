namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.report_translations, mapped by ReportTranslationConfiguration.
    /// </summary>
    public class ReportTranslation : ChangeLoggerBase
    {
        public int ID { get; set; }
        public int ReportID { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string Language { get; set; }

        public virtual Report Report { get; set; }
    }
}
