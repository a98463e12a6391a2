using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.email_attachments, mapped by EmailAttachmentConfiguration.
    /// </summary>
    public class EmailAttachment : IAttachment
    {
        public int ID { get; set; }
        public string FileName { get; set; }
        public int? FileSize { get; set; }
        public Guid? GUID { get; set; }
        public int EmailID { get; set; }
        public double? CRC { get; set; }

        public virtual Email Email { get; set; }
    }
}
