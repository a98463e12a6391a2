/*
 * A file kept for one drawing version, tied to its DrawingVersion through DrawingVersionID, with a
 * name, an optional size, date, GUID and CRC, and usable as an IGeneralFileAttachment.
 */
using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_drawingfiles, mapped by DrawingFileConfiguration.
    /// </summary>
    public class DrawingFile : IGeneralFileAttachment
    {
        public int ID { get; set; }
        public string FileName { get; set; }
        public int? FileSize { get; set; }
        public int DrawingVersionID { get; set; }
        public Guid? GUID { get; set; }
        public DateTime? FileDate { get; set; }
        public double? CRC { get; set; }

        public virtual DrawingVersion DrawingVersion { get; set; }
    }
}
