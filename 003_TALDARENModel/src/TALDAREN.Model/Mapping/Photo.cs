/*
 * Stores a project photo's details on top of whatever FileAttachmentBase provides: who took it and
 * when, descriptive text, camera and exposure values, GPS position and image size. It belongs to
 * one project and may point to a WBS item, a company and the employee who took it. It can also be
 * shared by many meeting items, deficiencies, daily reports and QC items. The constructor creates
 * all five collections empty.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.photos, mapped by PhotoConfiguration.
    /// </summary>
    public class Photo : FileAttachmentBase, IImageAttachment
    {
        public Photo()
        {
            MeetingItems = new HashSet<MeetingItemBase>();
            Deficiencies = new HashSet<Deficiency>();
            Responsibles = new HashSet<PhotoResponsible>();
            DailyReports = new HashSet<DailyReport>();
            QCItems = new HashSet<QCItem>();
        }

        public int ID { get; set; }
        public int ProjectID { get; set; }
        public DateTime? PhotoTaken { get; set; }
        public int? PhotoTakenByID { get; set; }
        public string Location { get; set; }
        public string Headline { get; set; }
        public string Keywords { get; set; }
        public int? BitDepth { get; set; }
        /// <summary>
        /// EnteredByClient and Internal are plain flags that default to false.
        /// </summary>
        public bool EnteredByClient { get; set; }
        public bool Internal { get; set; }
        public string Occasion { get; set; }
        public string Make { get; set; }
        public string Model { get; set; }
        public string Artist { get; set; }
        /// <summary>
        /// ISO through FocalLength are nullable, so a photo without such camera data keeps null
        /// instead of 0.
        /// </summary>
        public int? ISO { get; set; }
        public double? ExposureTime { get; set; }
        public double? FNumber { get; set; }
        /// <summary>
        /// GPSLatitude and GPSLongitude are separate nullable doubles, and either may be null on
        /// its own.
        /// </summary>
        public double? GPSLatitude { get; set; }
        public double? GPSLongitude { get; set; }
        public string ImageDescription { get; set; }
        public string Compression { get; set; }
        public double? FocalLength { get; set; }
        public int? WBSItemID { get; set; }
        public int? Width { get; set; }
        public int? Height { get; set; }
        public int? HorizontalResolution { get; set; }
        public int? VerticalResolution { get; set; }
        public int? CompanyID { get; set; }

        public virtual ICollection<MeetingItemBase> MeetingItems { get; set; }
        public virtual ICollection<Deficiency> Deficiencies { get; set; }
        public virtual ICollection<PhotoResponsible> Responsibles { get; set; }
        public virtual ICollection<DailyReport> DailyReports { get; set; }
        public virtual ICollection<QCItem> QCItems { get; set; }
        public virtual WBSItem WBSItem { get; set; }
        public virtual Company Company { get; set; }
        public virtual Employee PhotoTakenBy { get; set; }
        public virtual Project Project { get; set; }
    }
}
