/*
 * One project's report for a day: weather, temperatures, precipitation, wind, work times, internal
 * and client comments, and an optional machine. Its collections hold what was recorded that day,
 * from photos and attachments to workers, work items and meetings.
 */
using System;
using System.Collections.Generic;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.dailyreports, mapped by DailyReportConfiguration.
    /// </summary>
    public class DailyReport : ChangeLoggerBase
    {
        /// <summary>
        /// All nine collections start empty, so a new report can be filled without null checks.
        /// </summary>
        public DailyReport()
        {
            Photos = new HashSet<Photo>();
            Attachments = new HashSet<DailyReportAttachment>();
            Distortions = new HashSet<Distortion>();
            Instructions = new HashSet<Instruction>();
            MachineOperations = new HashSet<MachineOperation>();
            MaterialDeliveries = new HashSet<MaterialDelivery>();
            Workers = new HashSet<Worker>();
            WorkItems = new HashSet<WorkItem>();
            Meetings = new HashSet<Meeting>();
        }

        public int ID { get; set; }
        public int ProjectID { get; set; }
        public string Weather { get; set; }
        /// <summary>
        /// Min and max are separate nullable values; nothing here keeps TemperatureMin at or below
        /// TemperatureMax.
        /// </summary>
        public double? TemperatureMin { get; set; }
        public double? TemperatureMax { get; set; }
        public double? Precipitation { get; set; }
        public string Comments { get; set; }
        public string InternalComments { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Day reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Day { get; set; }
        public int? Number { get; set; }
        public string CommentsByClient { get; set; }
        public long? WorkTimeStartTicks { get; set; }
        public long? WorkTimeEndTicks { get; set; }
        public bool WeatherCausedDelay { get; set; }
        public double? WindSpeed { get; set; }
        /// <summary>
        /// An optional single machine for the report, separate from MachineOperations, whose
        /// entries carry their own MachineID.
        /// </summary>
        public int? MachineID { get; set; }

        public virtual ICollection<Photo> Photos { get; set; }
        public virtual ICollection<DailyReportAttachment> Attachments { get; set; }
        public virtual ICollection<Distortion> Distortions { get; set; }
        public virtual ICollection<Instruction> Instructions { get; set; }
        public virtual ICollection<MachineOperation> MachineOperations { get; set; }
        public virtual ICollection<MaterialDelivery> MaterialDeliveries { get; set; }
        public virtual ICollection<Worker> Workers { get; set; }
        public virtual ICollection<WorkItem> WorkItems { get; set; }
        /// <summary>
        /// Meeting.DailyReportID is a required int, so each meeting here points back to one report.
        /// </summary>
        public virtual ICollection<Meeting> Meetings { get; set; }
        public virtual Project Project { get; set; }
        public virtual Machine Machine { get; set; }
    }
}
