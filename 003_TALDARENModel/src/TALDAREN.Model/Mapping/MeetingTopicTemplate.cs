namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.meeting_topictemplates, mapped by MeetingTopicTemplateConfiguration.
    /// </summary>
    public class MeetingTopicTemplate
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// A bare ID with no navigation property. MeetingTemplate.Topics holds Topic, not this
        /// type.
        /// </summary>
        public int MeetingTemplateID { get; set; }
    }
}
