/*
 * A named, sortable topic that belongs to a meeting template and optionally to a meeting, and
 * groups meeting items.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_topics, mapped by TopicConfiguration.
    /// </summary>
    public class Topic : ChangeLoggerBase
    {
        public Topic()
        {
            Items = new HashSet<MeetingItemBase>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// Nullable while MeetingTemplateID is required, so a topic can exist on a template without
        /// any meeting.
        /// </summary>
        public int? MeetingID { get; set; }
        public int MeetingTemplateID { get; set; }

        public virtual ICollection<MeetingItemBase> Items { get; set; }
        public virtual MeetingTemplate MeetingTemplate { get; set; }
        public virtual Meeting Meeting { get; set; }
    }
}
