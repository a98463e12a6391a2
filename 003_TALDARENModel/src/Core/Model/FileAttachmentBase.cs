using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Base of the file attachments (of companies, certificates, daily reports, drawings, meetings, ...).
    /// </summary>
    public abstract class FileAttachmentBase : ChangeLoggerBase, IFileAttachment
    {
        public string FileName { get; set; }
        public string Description { get; set; }
        public int? FileSize { get; set; }
        public DateTime? FileDate { get; set; }
        public Guid? GUID { get; set; }
        public double? CRC { get; set; }
    }
}
