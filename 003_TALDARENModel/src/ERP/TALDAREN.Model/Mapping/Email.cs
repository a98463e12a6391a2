/*
 * E-mail record of a user, with sender, recipient lists, subject, body, send date and its
 * attachments, which start as an empty set.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.emails, mapped by EmailConfiguration.
    /// </summary>
    public class Email
    {
        public Email()
        {
            Attachments = new HashSet<EmailAttachment>();
        }

        public int ID { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string FromAddress { get; set; }
        /// <summary>
        /// The To, CC and BCC recipients are each held in one string, not in a collection.
        /// </summary>
        public string ToAddresses { get; set; }
        public string CCAddresses { get; set; }
        public string BCCAddresses { get; set; }
        public DateTime? DateSent { get; set; }
        public int UserID { get; set; }
        public string FromName { get; set; }

        public virtual ICollection<EmailAttachment> Attachments { get; set; }
        public virtual User User { get; set; }
    }
}
