/*
 * Provides lookups for ModuleType values: which modules are project-based, the localized display
 * name and description of a module, the pack URI of its icon, and the reverse mapping from a
 * display name back to a module. It also parses a Report's module name into a ModuleType. The
 * lookups are independent static switches over the same enum, so a new module type needs a case in
 * each to get a name, a description and an icon.
 */
using System;
using System.Linq;

using TALDAREN.ResX;


namespace TALDAREN.Model.Helpers
{
	using TALDAREN = global::TALDAREN.ResX.TALDAREN;

	public static class ModuleTypeHelper
	{
		#region Static Methods (7)

		/// <summary>
		/// Liefert die Projekt-basierten Modultypen
		/// </summary>
		public static ModuleType[] GetProjectBasedModuleTypes()
		{
			return new[]
			{
				ModuleType.DailyReports, 
				ModuleType.Deficiencies, 
				ModuleType.Drawings,
				ModuleType.DrawingsSendingItems,
				ModuleType.Meetings, 
				ModuleType.Photos, 
				ModuleType.QC,
                ModuleType.ConcreteReports,
				ModuleType.ProjectOptions,
                ModuleType.ProjectData
			};
		}

		/// <summary>
		/// Ob es sich bei dem Modul um einen Projekt-basierten Modultyp handelt
		/// </summary>
		public static bool IsProjectBasedModuleType(ModuleType type)
		{
			// Linear search over the freshly built array.
			return GetProjectBasedModuleTypes().Contains(type);
		}

		/// <summary>
		/// Parses the module name stored on the report as an enum member name; Enum.TryParse here
		/// is case-sensitive and also accepts numeric strings. A name that matches no member throws
		/// ApplicationException.
		/// </summary>
		public static ModuleType GetModuleType(this Report r)
		{
			ModuleType module;
			if (!Enum.TryParse(r.Module.Name, out module))
			{
				throw new ApplicationException("Modul nicht gefunden.");
			}

			return module;
		}

		/// <summary>
		/// Liefert den Namen des DataType im Lookup
		/// </summary>
		public static string GetName(ModuleType dataType)
		{
			// Admin is shown with the RecycleBin name, Deficiencies as DeficiencyControl and
			// Drawings as DesignManagement; types with no case, such as DrawingsSendingItems, fall
			// back to the Standard name.
			switch (dataType)
			{
				case ModuleType.Acquisition:
					return TALDAREN.Acquisition;
				case ModuleType.Addresses:
					return TALDAREN.Addresses;
				case ModuleType.Admin:
					return TALDAREN.RecycleBin;
				case ModuleType.Config:
					return TALDAREN.Config;
				case ModuleType.DailyReports:
					return TALDAREN.DailyReports;
				case ModuleType.Deficiencies:
					return TALDAREN.DeficiencyControl;
				case ModuleType.Drawings:
					return TALDAREN.DesignManagement;
				case ModuleType.QC:
					return TALDAREN.QualityControl;
                case ModuleType.ConcreteReports:
                    return TALDAREN.ConcreteReports;
                case ModuleType.Links:
					return TALDAREN.LinkLibrary;
				case ModuleType.Meetings:
					return TALDAREN.Meetings;
				case ModuleType.Options:
					return TALDAREN.Options;
				case ModuleType.Photos:
					return TALDAREN.PhotoManagement;
				case ModuleType.ProjectData:
					return TALDAREN.ProjectData;
				case ModuleType.Projects:
					return TALDAREN.Projects;
                case ModuleType.ProjectsPerformance:
                    return TALDAREN.Performance;
                case ModuleType.ProjectOptions:
					return TALDAREN.ProjectOptions;
				case ModuleType.Reports:
					return TALDAREN.Reports;
				case ModuleType.Time:
					return TALDAREN.TimeTracking;
				case ModuleType.Todo:
					return TALDAREN.TodoList;
				case ModuleType.Users:
					return TALDAREN.Users;
				case ModuleType.Schedules:
					return TALDAREN.Schedules;
				case ModuleType.Emails:
					return TALDAREN.Emails;
				default:
					return TALDAREN.Standard;
			}
		}

		public static string GetDescription(ModuleType module)
		{
			// Types without a case, such as DrawingsSendingItems and Reports, return an empty
			// string; ProjectData returns the same ProjectData resource that GetName returns.
			switch (module)
			{
				case ModuleType.Addresses:
					return TALDAREN.AddressesDescription;
				case ModuleType.Admin:
					return TALDAREN.RecycleBinDescription;
				case ModuleType.Acquisition:
					return TALDAREN.AcquisitionDescription;
				case ModuleType.Projects:
					return TALDAREN.ProjectsDescription;
				case ModuleType.ProjectOptions:
					return TALDAREN.ProjectOptionsDescription;
				case ModuleType.Links:
					return TALDAREN.LinksDescription;
				case ModuleType.DailyReports:
					return TALDAREN.DailyReportsDescription;
				case ModuleType.Deficiencies:
					return TALDAREN.DeficienciesDescription;
				case ModuleType.Photos:
					return TALDAREN.PhotosDescription;
				case ModuleType.Meetings:
					return TALDAREN.MeetingsDescription;
				case ModuleType.Drawings:
					return TALDAREN.DrawingsDescription;
				case ModuleType.QC:
					return TALDAREN.QualityControlDescription;
                case ModuleType.ConcreteReports:
                    return TALDAREN.ConcreteReportsDescription;
                case ModuleType.Options:
					return TALDAREN.OptionsDescription;
				case ModuleType.Config:
					return TALDAREN.ConfigDescription;
				case ModuleType.Users:
					return TALDAREN.UsersDescription;
				case ModuleType.Time:
					return TALDAREN.TimeDescription;
				case ModuleType.Todo:
					return TALDAREN.TodoListDescription;
				case ModuleType.ProjectsPerformance:
					return TALDAREN.PerformanceDescription;
				case ModuleType.ProjectData:
					return TALDAREN.ProjectData;
				case ModuleType.Schedules:
					return TALDAREN.SchedulesDescription;
				case ModuleType.Emails:
					return TALDAREN.EmailsDescription;
				default:
					return "";
			}
		}

		public static string GetIconUri(ModuleType module)
		{
			// Stays empty for types without a case, which makes the method return null.
			string iconName = "";
			switch(module)
			{
				case ModuleType.Addresses:
				    iconName = "Addresses.png";
				    break;
				case ModuleType.Admin:
				    iconName = "RecycleBin.png";
				    break;
				case ModuleType.Acquisition:
				    iconName = "Acquisition.png";
				    break;
				case ModuleType.Projects:
				    iconName = "Projects.png";
				    break;
				case ModuleType.ProjectOptions:
				    // ProjectOptions and Options share the Options.png icon.
				    iconName = "Options.png";
				    break;
				case ModuleType.Links:
				    iconName = "Links.png";
				    break;
				case ModuleType.DailyReports:
				    iconName = "DailyReports.png";
				    break;
				case ModuleType.Deficiencies:
				    iconName = "Deficiencies.png";
				    break;
				case ModuleType.Photos:
				    iconName = "Photos.png";
				    break;
				case ModuleType.Meetings:
				    iconName = "Meetings.png";
				    break;
				case ModuleType.QC:
				    iconName = "QC.png";
				    break;
                case ModuleType.ConcreteReports:
                    iconName = "ConcreteReports.png";
                    break;
                case ModuleType.Drawings:
					iconName = "Drawings.png";
				    break;
				case ModuleType.Options:
				    iconName = "Options.png";
				    break;
				case ModuleType.Config:
				    iconName = "Database.png";
				    break;
				case ModuleType.Users:
				    iconName = "Users.png";
				    break;
				case ModuleType.Time:
				    iconName = "Time.png";
				    break;
				case ModuleType.Todo:
				    iconName = "TodoList.png";
				    break;
				case ModuleType.ProjectsPerformance:
				    iconName = "Performance.png";
				    break;
				case ModuleType.ProjectData:
					iconName = "Details.png";
					break;
				case ModuleType.Schedules:
				    iconName = "Activity.png";
				    break;
				case ModuleType.Emails:
				    iconName = "Mail.png";
				    break;
			} 

			// Prefixes the file name with a pack URI that points into the Images folder of the
			// TALDAREN.ResX assembly's resources.
			return !string.IsNullOrEmpty(iconName) ? "pack://application:,,,/TALDAREN.ResX;component/Images/" + iconName : null;
		}

		/// <summary>
		/// Works as the reverse of GetName: it compares the given name with GetName's current
		/// result for each type, using an exact, case-sensitive string comparison. Types are tried
		/// in the order Enum.GetValues returns them and the first match wins. This matters for the
		/// Standard name, which every type without a case in GetName shares.
		/// </summary>
		public static ModuleType GetModuleType(string name)
		{
			foreach (var type in Enum.GetValues(typeof(ModuleType)))
			{
				if (GetName((ModuleType)type) == name)
				{
					return (ModuleType)type;
				}
			}

			// An unmatched name falls back to Addresses instead of failing.
			return ModuleType.Addresses;
		}

		#endregion Static Methods
	}
}
