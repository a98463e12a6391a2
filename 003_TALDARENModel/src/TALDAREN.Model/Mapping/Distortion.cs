namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_distortions, mapped by DistortionConfiguration.
    /// </summary>
    public class Distortion : ChangeLoggerBase
    {
        public int ID { get; set; }
        /// <summary>
        /// Non-nullable: every distortion belongs to a daily report.
        /// </summary>
        public int DailyReportID { get; set; }
        public string Activity { get; set; }
        /// <summary>
        /// Delay is free text, not a number or a time span.
        /// </summary>
        public string Delay { get; set; }
        public string Description { get; set; }

        public virtual DailyReport DailyReport { get; set; }
    }
}
