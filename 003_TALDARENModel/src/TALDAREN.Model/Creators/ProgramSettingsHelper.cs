/*
 * Holds program-wide settings and persists them as an indented XML file at
 * Globals.SettingsFileName. Settings loads the file lazily on first access and caches the
 * instance. Save stamps the current version onto that instance and writes it back. Load falls back
 * to default values when the file is missing or unreadable. Failures in either direction are
 * written to the log book instead of being thrown.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using TALDAREN.Log;
using TALDAREN.Log.Providers;


namespace TALDAREN.Model
{
	/// <summary>
	/// Speichert Programm-bezogene Informationen ab.
	/// </summary>
    public class ApplicationSettings
    {
        #region Properties (5)

        public bool AutoCheckForUpdates { get; set; } = true;
        public bool UseFileCache { get; set; }
        public string FileCachePath { get; set; }
        public int MaxFileSize { get; set; } = 10;
        public int MaxImageSize { get; set; } = 800;
        public bool CheckFileServerAtStartup { get; set; } = true;
        public bool CheckEmailServerAtStartup { get; set; } = true;

        #endregion Properties

        public string Version { get; set; } = Globals.ApplicationVersion.ToString(3);
    }

    public static class ProgramSettingsHelper
    {
        #region Fields (1)

        private static ApplicationSettings programSettings;

        #endregion Fields

        #region Properties (3)

        /// <summary>
        /// Programmeinstellungen
        /// </summary>
        public static ApplicationSettings Settings
        {
            get
            {
                // Loads only once; later reads return the same cached object until a successful
                // direct Load call replaces it.
                if (programSettings == null)
                {
                    programSettings = Load();
                }

                return programSettings;
            }
        }

        #endregion Properties
        #region Methods (2)
 
        // Public Methods (2) 

        /// <summary>
        /// Speichert die aktuellen Programmeinstellungen ab.
        /// </summary>
        public static void Save()
        {
            try
            {
                Globals.CreateSettingsFolderIfNotExists();

                // Updated on every save, so the file records the version that last saved it.
                Settings.Version = Globals.ApplicationVersion.ToString(3);

                using(XmlWriter writer = XmlWriter.Create(Globals.SettingsFileName, new XmlWriterSettings {Indent = true}))
                {
                    var serializer = new XmlSerializer(typeof(ApplicationSettings));
					// An empty namespace set keeps the serializer from adding the default xsi and
					// xsd namespace declarations to the root element.
					var ns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
					serializer.Serialize(writer, Settings, ns);
                }
            }
            catch(Exception ex)
            {
                // Errors are only logged; the caller is not told that saving failed.
                LogBook.Instance.Add(new ExceptionLogProvider(ex));
            }
        }

        // Public Methods (2) 

        /// <summary>
        /// Lädt die Programmeinstellungen aus einem definierten Unterordner.
        /// </summary>
        public static ApplicationSettings Load()
        {
            var fileName = Globals.SettingsFileName;

            if(File.Exists(fileName))
            {
                try
                {
					var serializer = new XmlSerializer(typeof(ApplicationSettings));
                    using(XmlReader reader = XmlReader.Create(fileName))
                    {
                        // Also replaces the cached instance, so calling Load directly reloads what
                        // Settings returns.
                        programSettings = (ApplicationSettings)serializer.Deserialize(reader);
                        return programSettings;
                    }
                }
                catch(Exception ex)
                {
                    LogBook.Instance.Add(new ExceptionLogProvider(ex));
                }
            }

            // A missing or unreadable file gives a new object with the property defaults; it is
            // not cached here, but the Settings getter caches it.
            return new ApplicationSettings();
        }

		#endregion Methods
	}
}
