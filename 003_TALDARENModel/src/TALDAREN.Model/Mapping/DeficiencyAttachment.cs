namespace TALDAREN.Model
{
    /// <summary>
    /// Entity reached only as a navigation target of Deficiency (no configuration; mapped by convention).
    /// </summary>
    public class DeficiencyAttachment : FileAttachmentBase
    {
        public int ID { get; set; }
        public int DeficiencyID { get; set; }

        public virtual Deficiency Deficiency { get; set; }
    }
}
