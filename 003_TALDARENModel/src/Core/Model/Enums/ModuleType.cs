/*
 * Names the application's modules. IColumn and IFilter use it to tie their settings to a module.
 * Values are numbered from zero in the order they are declared.
 */
namespace TALDAREN.Model {

    #region Enum: ModuleType
    public enum ModuleType {
        Addresses,
        Acquisition,
        Projects,
        ProjectsPerformance,
        ProjectOptions,
        ProjectData,
        Links,
        DailyReports,
        Deficiencies,
        Photos,
        Meetings,
        Drawings,
        DrawingsSendingItems,
        QC,
        ConcreteReports,
        Time,
        Todo,
        Options,
        Admin,
        Config,
        Users,
        Reports,
        Schedules,
        Emails
    }
    #endregion
}
