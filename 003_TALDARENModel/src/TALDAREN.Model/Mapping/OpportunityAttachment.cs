namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.opportunity_attachments, mapped by OpportunityAttachmentConfiguration.
    /// </summary>
    public class OpportunityAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        /// <summary>
        /// Foreign key to the owning Opportunity; the Opportunity property navigates to that row.
        /// </summary>
        public int OpportunityID { get; set; }

        public virtual Opportunity Opportunity { get; set; }
    }
}
