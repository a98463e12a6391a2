namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.emaillist_items, mapped by EmailListItemConfiguration.
    /// </summary>
    public class EmailListItem : ChangeLoggerBase
    {
        public int ID { get; set; }
        public string EmailAddress { get; set; }
        public int EmailListID { get; set; }
        public string Name { get; set; }

        public virtual EmailList List { get; set; }
    }
}
