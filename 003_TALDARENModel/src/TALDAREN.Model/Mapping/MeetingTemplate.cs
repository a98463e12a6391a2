using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_templates, mapped by MeetingTemplateConfiguration.
    /// </summary>
    public class MeetingTemplate
    {
        public MeetingTemplate()
        {
            // Starts empty so topics can be added to a new template without a null check.
            Topics = new HashSet<Topic>();
        }

        public int ID { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Topic> Topics { get; set; }
    }
}
