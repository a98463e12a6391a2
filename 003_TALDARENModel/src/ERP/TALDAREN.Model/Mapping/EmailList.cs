/*
 * Named list of e-mail recipients, tied to a project only when ProjectID is set; new lists start
 * with an empty Items set.
 */
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.emaillists, mapped by EmailListConfiguration.
    /// </summary>
    public class EmailList : ChangeLoggerBase
    {
        public EmailList()
        {
            Items = new HashSet<EmailListItem>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int? ProjectID { get; set; }

        public virtual ICollection<EmailListItem> Items { get; set; }
        public virtual Project Project { get; set; }
    }
}
