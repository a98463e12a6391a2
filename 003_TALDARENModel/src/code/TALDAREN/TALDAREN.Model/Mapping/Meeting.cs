/*
 * A meeting held under a daily report, with headline, location, type, signature details and a lock
 * flag, and its attachments, attendees, distribution list and topics.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meetings, mapped by MeetingConfiguration.
    /// </summary>
    public class Meeting : ChangeLoggerBase
    {
        /// <summary>
        /// All four collections start empty, so a new meeting can be filled without null checks.
        /// </summary>
        public Meeting()
        {
            Attachments = new HashSet<MeetingAttachment>();
            Attendees = new HashSet<MeetingAttendee>();
            DistributionList = new HashSet<MeetingDistributionItem>();
            Topics = new HashSet<Topic>();
        }

        public int ID { get; set; }
        public DateTime? Date { get; set; }
        public string Headline { get; set; }
        public string Location { get; set; }
        public string Comment { get; set; }
        public int? MeetingTypeID { get; set; }
        /// <summary>
        /// Time and DateSigned are strings while Date is a nullable DateTime, so only Date can be
        /// compared as a date.
        /// </summary>
        public string Time { get; set; }
        public string PersonSigned { get; set; }
        public string DateSigned { get; set; }
        public bool Locked { get; set; }
        /// <summary>
        /// A required int, the other side of DailyReport.Meetings.
        /// </summary>
        public int DailyReportID { get; set; }

        public virtual ICollection<MeetingAttachment> Attachments { get; set; }
        public virtual ICollection<MeetingAttendee> Attendees { get; set; }
        public virtual ICollection<MeetingDistributionItem> DistributionList { get; set; }
        public virtual ICollection<Topic> Topics { get; set; }
        public virtual MeetingType MeetingType { get; set; }
        public virtual DailyReport DailyReport { get; set; }
    }
}
