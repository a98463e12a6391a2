namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_attachments, mapped by DailyReportAttachmentConfiguration.
    /// </summary>
    public class DailyReportAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        public int DailyReportID { get; set; }

        public virtual DailyReport DailyReport { get; set; }
    }
}
