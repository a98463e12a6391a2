/*
 * Holds one meeting entry of a daily report, with plain integer keys and no navigation properties.
 * Time is free text rather than a DateTime, and MeetingID is optional.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreport_meetings, mapped by DailyReportMeetingConfiguration.
    /// </summary>
    public class DailyReportMeeting
    {
        public int ID { get; set; }
        public int DailyReportID { get; set; }
        public string MeetingType { get; set; }
        public string Header { get; set; }
        public string Location { get; set; }
        public string Time { get; set; }
        public string Comments { get; set; }
        public int? MeetingID { get; set; }
    }
}
