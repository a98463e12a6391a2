/*
 * A report definition with its data and data type, lock and internal flags, order, optional module
 * and GUID, and translations.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.reports, mapped by ReportConfiguration.
    /// </summary>
    public class Report : ChangeLoggerBase
    {
        public Report()
        {
            Translations = new HashSet<ReportTranslation>();
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? ModuleID { get; set; }
        public string Data { get; set; }
        public string ReportDataType { get; set; }
        public bool Locked { get; set; }
        /// <summary>
        /// The report's own language; each ReportTranslation carries a Language of its own beside
        /// its Name and Text.
        /// </summary>
        public string Language { get; set; }
        public bool Internal { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// Nullable, so a report may have no GUID.
        /// </summary>
        public Guid? GUID { get; set; }

        public virtual ICollection<ReportTranslation> Translations { get; set; }
        public virtual Module Module { get; set; }
    }
}
