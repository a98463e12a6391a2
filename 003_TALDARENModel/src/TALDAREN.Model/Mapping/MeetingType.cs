/*
 * A meeting type that belongs to one project through ProjectID and derives from ChangeLoggerBase,
 * with the meetings of that type in Meetings.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_types, mapped by MeetingTypeConfiguration.
    /// </summary>
    public class MeetingType : ChangeLoggerBase
    {
        /// <summary>
        /// Meetings starts as an empty set, so a new type holds an empty collection instead of
        /// null.
        /// </summary>
        public MeetingType()
        {
            Meetings = new HashSet<Meeting>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int ProjectID { get; set; }
        public bool IsGeneral { get; set; }

        public virtual ICollection<Meeting> Meetings { get; set; }
        public virtual Project Project { get; set; }
    }
}
