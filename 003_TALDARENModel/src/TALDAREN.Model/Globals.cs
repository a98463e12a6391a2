using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using TALDAREN.Tools.Infrastructure;

namespace TALDAREN.Model
{
    /// <summary>
    /// Globally accessable static settings and constants.
    /// </summary>
    public static class Globals
    {
        #region Constants

        /// <summary>
        /// Settings file kept in the machine-wide TALDAREN folder under common application data,
        /// not next to the executable.
        /// </summary>
        private const string applicationSettingsFileName = "TALDAREN.ApplicationSettings.xml";

        /// <summary>
        /// The name of the TALDAREN settings file.
        /// </summary>
        private const string taldarenSettingsFileName = "TALDAREN.Settings.xml";

        /// <summary>
        /// The name of the TALDAREN log file.
        /// </summary>
        private const string logFileName = "TALDAREN.log";

        /// <summary>
        /// The name of the Reports folder.
        /// </summary>
        public const string ReportsPath = "Reports";

        /// <summary>
        /// The name of the application used for various application info purposes, e.g.
        /// Tray Icon tooltip
        /// </summary>
        public const string ApplicationName = "Construction Management System";

        /// <summary>
        /// Contains the short form of the application name.
        /// </summary>
        public const string ApplicationShortName = "TALDAREN";

        /// <summary>
        /// Contains the TALDAREN Company name. Mostly for validation purposes, e.g. TALDAREN database file name.
        /// </summary>
        public const string CompanyName = "Northwind Builders";

        /// <summary>
        /// Contains the URL to the bug tracker website.
        /// </summary>
        public const string BugTrackerWebsiteURL = "http://bugtracker.northwind-builders.example/";

        /// <summary>
        /// Contains the URL to the help website.
        /// </summary>
        public const string HelpWebsiteURL = "http://northwind-builders.example/?page_id=57";

        /// <summary>
        /// Contains the URL to the company webiste.
        /// </summary>
        public const string CompanyWebsiteURL = "http://www.northwind-builders.example/";

        /// <summary>
        /// Machine-wide folder shared by all users, named after CompanyName; TALDAREN files live in
        /// a subfolder of it.
        /// </summary>
        private static readonly string applicationCommonMainFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CompanyName);
        private static readonly string applicationCommonFolder = Path.Combine(applicationCommonMainFolder, "TALDAREN");
        /// <summary>
        /// Roaming per-user folder, so each user gets a separate log file.
        /// </summary>
        private static readonly string userFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        #endregion

        /// <summary>
        /// Gets the path of the application's executable.
        /// </summary>
        public static string CurrentPath
        {
            get
            {
                // The resolver is looked up on every read, so an IPathResolver must be registered
                // with Services before any path built on CurrentPath is used.
                IPathResolver pathResolver = Services.GetService<IPathResolver>();
                return pathResolver.CurrentPath;
            }
        }

        /// <summary>
        /// Gets the long version of the application's name.
        /// </summary>
        public static string ApplicationLongName
        {
            get { return $"Construction Management System {ApplicationVersion.ToString(3)}"; }
        }

        /// <summary>
        /// Gets the copyright of the application.
        /// </summary>
        public static string Copyright
        {
            get { return $"{'\xA9'} 2014-{DateTime.Now.Year} copyright by {CompanyName}"; }
        }

        /// <summary>
        /// A Lazy holding the version data of the .exe.
        /// </summary>
        private static readonly Lazy<Version> _lazyVersion = new Lazy<Version>(() => Assembly.GetEntryAssembly().GetName()?.Version);

        /// <summary>
        /// Gets the overall version of the .exe.
        /// It will always return the same version, as long as TALDAREN is running.
        /// However, the version number will change in any build, so whenever development is
        /// aksed for the version this property will return the up to date version value.
        /// </summary>
        public static Version ApplicationVersion
        {
            // The entry assembly is read once on first access; later reads return the cached
            // value.
            get { return _lazyVersion.Value; }
        }

        public static string SettingsFileName => Path.Combine(applicationCommonFolder, applicationSettingsFileName);

        public static string LogFileName => Path.Combine(userFolder, logFileName);

        /// <summary>
        /// Gets the path and file name of the TALDAREN Config executable.
        /// </summary>
        public static string TALDARENConfigPath
        {
            get { return Path.Combine(CurrentPath, "TALDAREN.Config.exe"); }
        }

        /// <summary>
        /// Gets the path of the TALDAREN Settings file to load.
        /// </summary>
        public static string TALDARENSettingsLoadPath
        {
            get
            {
                // The new machine-wide location wins whenever it has a file; otherwise the legacy
                // file next to the executable is used, even if that one is missing too.
                if (!File.Exists(TALDARENSettingsSavePath))
                {
                    return TALDARENSettingsLegacyPath;
                }

                return TALDARENSettingsSavePath;
            }
        }

        /// <summary>
        /// Gets the path of the TALDAREN Settings file to save to.
        /// </summary>
        public static string TALDARENSettingsSavePath => Path.Combine(applicationCommonFolder, taldarenSettingsFileName);

        /// <summary>
        /// Gets the path of the legacy TALDAREN Settings file.
        /// </summary>
        private static string TALDARENSettingsLegacyPath => Path.Combine(CurrentPath, taldarenSettingsFileName);

        /// <summary>
        /// Returns whether a TALDAREN Settings file exists.
        /// Checks for both the legacy location and the new location.
        /// </summary>
        public static bool TALDARENSettingsFileExists => File.Exists(TALDARENSettingsLoadPath);

        /// <summary>
        /// Creates the folder for the TALDAREN application settings and log files if it does not exist yet.
        /// </summary>
        public static void CreateSettingsFolderIfNotExists()
        {
            // Grants go to the local Users group, so every local account can write the shared
            // settings.
            SecurityIdentifier usersSid = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

            // Permissions are set only when this call creates the folder; an existing folder keeps
            // its permissions. The outer folder is handled first because creating the inner one
            // would create it too and skip this grant.
            if (!Directory.Exists(applicationCommonMainFolder))
            {
                var outerDirectoryInfo = Directory.CreateDirectory(applicationCommonMainFolder);

                var outerSecurity = outerDirectoryInfo.GetAccessControl();
                // No inheritance flags, so this grant covers the company folder itself and not its
                // contents.
                var outerRule = new FileSystemAccessRule(usersSid, FileSystemRights.Modify, AccessControlType.Allow);
                outerSecurity.ModifyAccessRule(AccessControlModification.Add, outerRule, out bool outerResult);

                outerDirectoryInfo.SetAccessControl(outerSecurity);
            }

            if (!Directory.Exists(applicationCommonFolder))
            {
                var directoryInfo = Directory.CreateDirectory(applicationCommonFolder);

                var security = directoryInfo.GetAccessControl();
                // InheritOnly: the grant is passed to files and subfolders created inside, not
                // applied to the TALDAREN folder itself.
                var rule = new FileSystemAccessRule(usersSid, FileSystemRights.Modify, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
                security.ModifyAccessRule(AccessControlModification.Add, rule, out bool result);

                directoryInfo.SetAccessControl(security);
            }
        }

        /// <summary>
        /// Gets the path of the TALDAREN temp folder. Inside the user's local application data folder. Check whether the directory exists. Create if necessary.
        /// </summary>
        public static string TempPath
        {
            get
            {
                // This is under the user's temp path; the folder is recreated on any read if it
                // was deleted.
                var taldarenTempPath = Path.Combine(Path.GetTempPath(), "taldaren");
                if (!Directory.Exists(taldarenTempPath))
                {
                    Directory.CreateDirectory(taldarenTempPath);
                }
                return taldarenTempPath;
            }
        }

        /// <summary>
        /// Returns the supported option languages.
        /// </summary>
        public static IEnumerable<CultureInfo> SupportedOptionLanguages
        {
            get
            {
                // A new array is built on every read, so callers may keep or change the result
                // freely.
                return new[]
                {
                    CultureInfo.GetCultureInfo("en"),
                    CultureInfo.GetCultureInfo("de"),
                    CultureInfo.GetCultureInfo("it"),
                    CultureInfo.GetCultureInfo("fr"),
                    CultureInfo.GetCultureInfo("es")
                };
            }
        }
    }
}
