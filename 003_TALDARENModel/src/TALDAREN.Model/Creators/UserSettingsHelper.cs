using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;


namespace TALDAREN.Model
{
	/// <summary>
	/// Speichert User-bezogene Informationen ab.
	/// </summary>
	public class UserSettings
	{
		#region Properties (9)

		public bool MainMenuDocked { get; set; }

		/// <summary>
		/// Die letzten Projects
		/// </summary>
		public List<int> LastProjectIDs { set; get; } = new List<int>();

		/// <summary>
		/// Datenbankname
		/// </summary>
		public string Database { set; get; }

		/// <summary>
		/// Spalten für die einzelnen Module
		/// </summary>
		private List<ColumnDefinition> columns;

		/// <summary>
		/// The property is get-only, so XmlSerializer adds to this list on load, and the lazy
		/// creation means it is never null.
		/// </summary>
		public List<ColumnDefinition> Columns
		{
			get { return columns ?? (columns = new List<ColumnDefinition>()); }
		}

		/// <summary>
		/// Benutzername
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Theme
		/// </summary>
		public Themes Theme { get; set; } = Themes.Metro;

		/// <summary>
		/// Filter-Einstellungen
		/// </summary>
		private List<FilterDefinition> filters;
		public List<FilterDefinition> Filters
		{
			get { return filters ?? (filters = new List<FilterDefinition>()); }
		}

		/// <summary>
		/// Menu-Width.
		/// </summary>
		[XmlElement(ElementName = "MenuWidth")]
        public double MenuWidth { get; set; } = double.NaN;

		/// <summary>
		/// XmlSerializer finds this method by its name. While MenuWidth is NaN (unset), the element
		/// is left out, and a missing element reads back as NaN.
		/// </summary>
		public bool ShouldSerializeMenuWidth()
		{
			return !double.IsNaN(MenuWidth);
		}

		/// <summary>
		/// Sprach-Einstellungen
		/// </summary>
		public string Language { get; set; }

		public BarLocation ProjectBarLocation { get; set; } = BarLocation.Bottom;

		#endregion Properties
	}

	/// <summary>
	/// Klasse, die die Einstellungen ablegt bzw. wieder ausliest
	/// </summary>
	public static class UserSettingsHelper
	{
		#region Static Fields (2)

		/// <summary>
		/// The file lives per user under LocalApplicationData\TALDAREN and is separate from the
		/// program settings file.
		/// </summary>
		private static readonly string fileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TALDAREN", "TALDAREN.UserSettings.XML");
		private static UserSettings userSettings;

		#endregion Static Fields

		#region Static Properties (1)

		/// <summary>
		/// Benutzereinstellungen
		/// </summary>
		public static UserSettings Settings
		{
			get { return userSettings ?? (userSettings = Load()); }
		}

		#endregion Static Properties

		#region Static Methods (4)

		// Public Methods (2) 

		/// <summary>
		/// Sichert die aktuellen Einstellungen ab
		/// </summary>
		public static void Save()
		{
			// Exceptions are swallowed, so a failed save leaves the previous file, or no file at
			// all.
			try
			{
				// On first run the folder does not exist yet, and XmlWriter.Create cannot create
				// it.
				if(!Directory.Exists(Path.GetDirectoryName(fileName)))
				{
				    var varDirectoryName = Path.GetDirectoryName(fileName);
				    if (varDirectoryName != null) Directory.CreateDirectory(varDirectoryName);
				}

                using(var writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
                {
                    var ns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });

                    var serializer = new XmlSerializer(typeof(UserSettings));
                    serializer.Serialize(writer, userSettings, ns);
                }
			}
			catch(Exception)
			{
			}
		}

		// Public Methods (2) 

		/// <summary>
		/// Lädt die Einstellungen aus dem lokalen Anwendungsdatenordner
		/// </summary>
		private static UserSettings Load()
		{
            if(File.Exists(fileName))
            {
                try
                {
                    var serializer = new XmlSerializer(typeof(UserSettings));
                    using (XmlReader reader = XmlReader.Create(fileName))
                    {
                        userSettings = (UserSettings)serializer.Deserialize(reader);
                        return userSettings;
                    }
                }
                catch (Exception)
                {
                }
            }
			
			// A missing or unreadable file gives the defaults: Metro theme, project bar at the
			// bottom, menu width unset.
			return new UserSettings();
		}

		/// <summary>
		/// Fügt der Liste der letzten Projects in den Usereinstellungen die übergebene ID hinzu
		/// </summary>
		public static void AddLastProjectID(int id)
		{
			// Keeps a list of at most three distinct IDs, most recent first. From [5, 7, 9],
			// adding 7 gives [7, 5, 9]; adding 2 gives [2, 7, 5, 9], trimmed to [2, 7, 5]. Only
			// the in-memory list changes; Save writes it to disk.
			if(Settings.LastProjectIDs.Contains(id))
			{
				Settings.LastProjectIDs.Remove(id);
			}
			
			Settings.LastProjectIDs.Insert(0, id);

			while(Settings.LastProjectIDs.Count > 3)
			{
				Settings.LastProjectIDs.RemoveAt(Settings.LastProjectIDs.Count - 1);
			}
		}

		#endregion Static Methods
	}
}
