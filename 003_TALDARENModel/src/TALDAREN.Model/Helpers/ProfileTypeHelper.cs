/*
 * Defines the preset rights and the display names for each ProfileType role. GetProfileRights
 * turns a role into a fixed array of Rights values. Each preset from Admin through Manager,
 * ProjectManager and SiteSupervisor is a strict subset of the one before it, and Client has its
 * own short list. GetName turns a role into a label from the RS resource class, and GetProfileType
 * inverts that by scanning every enum value through GetName, so the two methods must stay
 * consistent with each other. No state is kept between calls.
 */
using System;

using TALDAREN.Tools;

using RS = TALDAREN.ResX.TALDAREN;

namespace TALDAREN.Model.Helpers
{
	/// <summary>
	/// Helper methods for role type
	/// </summary>
	public static class ProfileTypeHelper
	{
		/// <summary>
		/// Gets the rights for a role type
		/// </summary>
		/// <param name="type">Role type</param>
		/// <returns>Rights</returns>
		public static Rights[] GetProfileRights(ProfileType type)
		{			
			// Every listed role gets a newly built array on each call, so a caller may sort or
			// overwrite the result without changing what later callers receive. The preset lists
			// are written out in full rather than derived from one another, so a right added to a
			// higher role is not inherited automatically and must be repeated in each lower list
			// that should have it.
			switch (type)
			{
				// The largest preset, with 76 rights. Only this list has ADMIN_SHOW,
				// ADMIN_EDITOPTIONS, CONFIG_EDIT, USERS_EDIT and USERS_EDITROLES. Even this list
				// leaves out PROJECTS_COPY and the three *_CLIENT rights.
				case ProfileType.Admin:
					return new Rights[]
					{
						Rights.ACQUISITION_EDIT,
						Rights.ACQUISITION_EDITITEMS,
						Rights.ACQUISITION_EDITSUBMISSIONRESULT,
						Rights.ACQUISITION_PRINT,
						Rights.ACQUISITION_SHOW,
						Rights.ACQUISITION_SHOWALLREGIONS,
						Rights.ADDRESSES_EDIT,
						Rights.ADDRESSES_EDITCOMPANYCERTIFICATES,
						Rights.ADDRESSES_EDITCOMPANYHIERARCHY,
						Rights.ADDRESSES_EDITDEPARTMENTS,
						Rights.ADDRESSES_EDITEMPLOYEECERTIFICATES,
						Rights.ADDRESSES_EDITEMPLOYEEDATA,
						Rights.ADDRESSES_EDITEMPLOYEEPRIVATEDATA,
						Rights.ADDRESSES_EDITPROJECTS,
						Rights.ADDRESSES_EDITEXTENDEDDATA,
						Rights.ADDRESSES_PRINT,
						Rights.ADDRESSES_SHOW,
						Rights.ADMIN_EDITOPTIONS,
						Rights.ADMIN_SHOW,
						Rights.CONFIG_EDIT,
						Rights.DAILYREPORTS_SHOW,
						Rights.DAILYREPORTS_EDIT,
						Rights.DAILYREPORTS_PRINT,
						Rights.CONCRETEREPORTS_SHOW,
						Rights.CONCRETEREPORTS_PRINT,
						Rights.CONCRETEREPORTS_EDIT,
						Rights.DEFICIENCIES_EDIT,
						Rights.DEFICIENCIES_PRINT,
						Rights.DEFICIENCIES_SHOW,
						Rights.DRAWINGS_ARCHIVE,
						Rights.DRAWINGS_DOWNLOAD,
						Rights.DRAWINGS_EDIT,
						Rights.DRAWINGS_EDITOPTIONS,
						Rights.DRAWINGS_PRINT,
						Rights.DRAWINGS_SEND,
						Rights.DRAWINGS_SHOW,
						Rights.INTRANET_SHOW,
						Rights.LINKS_EDIT,
						Rights.LINKS_PRINT,
						Rights.LINKS_SHOW,
						Rights.MEETINGS_EDIT,
						Rights.MEETINGS_EDITITEMS,
						Rights.MEETINGS_PRINT,
						Rights.MEETINGS_SHOW,
						Rights.OPTIONS_EDIT,
						Rights.PHOTOS_DOWNLOAD,
						Rights.PHOTOS_EDIT,
						Rights.PHOTOS_PRINT,
						Rights.PHOTOS_SHOW,
						Rights.QC_SHOW,
						Rights.QC_EDIT,
						Rights.QC_PRINT,
						Rights.PROJECTDATA_EDIT,
						Rights.PROJECTOPTIONS_EDIT,
						Rights.PROJECTS_EDIT,
						Rights.PROJECTS_EDITALL,
						Rights.PROJECTS_EDITASSIGNMENTS,
						Rights.PROJECTS_EDITPERFORMANCE,
						Rights.PROJECTS_SHOWOVERVIEW,
						Rights.PROJECTS_EXPORT,
						Rights.PROJECTS_PRINT,
						Rights.PROJECTS_SHOW,
						Rights.PROJECTS_SHOWALLREGIONS,
						Rights.REPORTS_EDIT,
						Rights.REPORTS_INTERNAL,
						Rights.SCHEDULES_EDIT,
						Rights.TIME_EDIT,
						Rights.TIME_PRINT,
						Rights.TIME_SHOWALLPROJECTS,
						Rights.TODO_EDIT,
						Rights.TODO_PRINT,
						Rights.USERS_EDIT,
						Rights.USERS_EDITROLES,
						Rights.USERS_PRINT,
						Rights.USERS_SHOW,
						Rights.EMAILS_EDIT
					};
				// Admin's list without ADMIN_SHOW, ADMIN_EDITOPTIONS, CONFIG_EDIT, USERS_EDIT and
				// USERS_EDITROLES, giving 71 rights. USERS_PRINT and USERS_SHOW remain, so this
				// role can view and print users but not change them or their roles.
				case ProfileType.Manager:
					return new Rights[]
					{
						Rights.ACQUISITION_EDIT,
						Rights.ACQUISITION_EDITITEMS,
						Rights.ACQUISITION_EDITSUBMISSIONRESULT,
						Rights.ACQUISITION_PRINT,
						Rights.ACQUISITION_SHOW,
						Rights.ACQUISITION_SHOWALLREGIONS,
						Rights.ADDRESSES_EDIT,
						Rights.ADDRESSES_EDITCOMPANYCERTIFICATES,
						Rights.ADDRESSES_EDITCOMPANYHIERARCHY,
						Rights.ADDRESSES_EDITDEPARTMENTS,
						Rights.ADDRESSES_EDITEMPLOYEECERTIFICATES,
						Rights.ADDRESSES_EDITEMPLOYEEDATA,
						Rights.ADDRESSES_EDITEMPLOYEEPRIVATEDATA,
						Rights.ADDRESSES_EDITPROJECTS,
						Rights.ADDRESSES_EDITEXTENDEDDATA,
						Rights.ADDRESSES_PRINT,
						Rights.ADDRESSES_SHOW,						
						Rights.DAILYREPORTS_EDIT,
						Rights.DAILYREPORTS_PRINT,
						Rights.DAILYREPORTS_SHOW,
						Rights.CONCRETEREPORTS_SHOW,
						Rights.CONCRETEREPORTS_PRINT,
						Rights.CONCRETEREPORTS_EDIT,
						Rights.DEFICIENCIES_EDIT,
						Rights.DEFICIENCIES_PRINT,
						Rights.DEFICIENCIES_SHOW,
						Rights.DRAWINGS_ARCHIVE,
						Rights.DRAWINGS_DOWNLOAD,
						Rights.DRAWINGS_EDIT,
						Rights.DRAWINGS_EDITOPTIONS,
						Rights.DRAWINGS_PRINT,
						Rights.DRAWINGS_SEND,
						Rights.DRAWINGS_SHOW,
						Rights.INTRANET_SHOW,
						Rights.LINKS_EDIT,
						Rights.LINKS_PRINT,
						Rights.LINKS_SHOW,
						Rights.MEETINGS_EDIT,
						Rights.MEETINGS_EDITITEMS,
						Rights.MEETINGS_PRINT,
						Rights.MEETINGS_SHOW,
						Rights.OPTIONS_EDIT,
						Rights.PHOTOS_DOWNLOAD,
						Rights.PHOTOS_EDIT,
						Rights.PHOTOS_PRINT,
						Rights.PHOTOS_SHOW,
						Rights.QC_SHOW,
						Rights.QC_EDIT,
						Rights.QC_PRINT,
						Rights.PROJECTDATA_EDIT,
						Rights.PROJECTOPTIONS_EDIT,
						Rights.PROJECTS_EDIT,
						Rights.PROJECTS_EDITALL,
						Rights.PROJECTS_EDITASSIGNMENTS,
						Rights.PROJECTS_EDITPERFORMANCE,
						Rights.PROJECTS_SHOWOVERVIEW,
						Rights.PROJECTS_EXPORT,
						Rights.PROJECTS_PRINT,
						Rights.PROJECTS_SHOW,
						Rights.PROJECTS_SHOWALLREGIONS,
						Rights.REPORTS_EDIT,
						Rights.REPORTS_INTERNAL,
						Rights.SCHEDULES_EDIT,
						Rights.TIME_EDIT,
						Rights.TIME_PRINT,
						Rights.TIME_SHOWALLPROJECTS,
						Rights.TODO_EDIT,
						Rights.TODO_PRINT,
						Rights.USERS_PRINT,
						Rights.USERS_SHOW,
						Rights.EMAILS_EDIT
					};
				// Manager's list without ACQUISITION_SHOWALLREGIONS,
				// ADDRESSES_EDITEMPLOYEEPRIVATEDATA, PROJECTS_SHOWOVERVIEW,
				// PROJECTS_SHOWALLREGIONS, REPORTS_EDIT, TIME_SHOWALLPROJECTS, USERS_PRINT and
				// USERS_SHOW, giving 63 rights. No USERS right of any kind is left.
				case ProfileType.ProjectManager:
					return new Rights[]
					{
						Rights.ACQUISITION_EDIT,
						Rights.ACQUISITION_EDITITEMS,
						Rights.ACQUISITION_EDITSUBMISSIONRESULT,
						Rights.ACQUISITION_PRINT,
						Rights.ACQUISITION_SHOW,
						Rights.ADDRESSES_EDIT,
						Rights.ADDRESSES_EDITCOMPANYCERTIFICATES,
						Rights.ADDRESSES_EDITCOMPANYHIERARCHY,
						Rights.ADDRESSES_EDITDEPARTMENTS,
						Rights.ADDRESSES_EDITEMPLOYEECERTIFICATES,
						Rights.ADDRESSES_EDITEMPLOYEEDATA,
						Rights.ADDRESSES_EDITPROJECTS,
						Rights.ADDRESSES_EDITEXTENDEDDATA,
						Rights.ADDRESSES_PRINT,
						Rights.ADDRESSES_SHOW,						
						Rights.DAILYREPORTS_EDIT,
						Rights.DAILYREPORTS_PRINT,
						Rights.DAILYREPORTS_SHOW,
						Rights.CONCRETEREPORTS_SHOW,
						Rights.CONCRETEREPORTS_PRINT,
						Rights.CONCRETEREPORTS_EDIT,
						Rights.DEFICIENCIES_EDIT,
						Rights.DEFICIENCIES_PRINT,
						Rights.DEFICIENCIES_SHOW,
						Rights.DRAWINGS_ARCHIVE,
						Rights.DRAWINGS_DOWNLOAD,
						Rights.DRAWINGS_EDIT,
						Rights.DRAWINGS_EDITOPTIONS,
						Rights.DRAWINGS_PRINT,
						Rights.DRAWINGS_SEND,
						Rights.DRAWINGS_SHOW,
						Rights.INTRANET_SHOW,
						Rights.LINKS_EDIT,
						Rights.LINKS_PRINT,
						Rights.LINKS_SHOW,
						Rights.MEETINGS_EDIT,
						Rights.MEETINGS_EDITITEMS,
						Rights.MEETINGS_PRINT,
						Rights.MEETINGS_SHOW,
						Rights.OPTIONS_EDIT,
						Rights.PHOTOS_DOWNLOAD,
						Rights.PHOTOS_EDIT,
						Rights.PHOTOS_PRINT,
						Rights.PHOTOS_SHOW,
						Rights.QC_SHOW,
						Rights.QC_EDIT,
						Rights.QC_PRINT,
						Rights.PROJECTDATA_EDIT,
						Rights.PROJECTOPTIONS_EDIT,
						Rights.PROJECTS_EDIT,
						Rights.PROJECTS_EDITALL,
						Rights.PROJECTS_EDITASSIGNMENTS,
						Rights.PROJECTS_EDITPERFORMANCE,						
						Rights.PROJECTS_EXPORT,
						Rights.PROJECTS_PRINT,
						Rights.PROJECTS_SHOW,
						Rights.REPORTS_INTERNAL,
						Rights.SCHEDULES_EDIT,
						Rights.TIME_EDIT,
						Rights.TIME_PRINT,
						Rights.TODO_EDIT,
						Rights.TODO_PRINT,
						Rights.EMAILS_EDIT
					};
				// ProjectManager's list without all five ACQUISITION rights and without
				// PROJECTS_EXPORT, giving 57 rights.
				case ProfileType.SiteSupervisor:
					return new Rights[]
					{
						Rights.ADDRESSES_EDIT,
						Rights.ADDRESSES_EDITCOMPANYCERTIFICATES,
						Rights.ADDRESSES_EDITCOMPANYHIERARCHY,
						Rights.ADDRESSES_EDITDEPARTMENTS,
						Rights.ADDRESSES_EDITEMPLOYEECERTIFICATES,
						Rights.ADDRESSES_EDITEMPLOYEEDATA,
						Rights.ADDRESSES_EDITPROJECTS,
						Rights.ADDRESSES_EDITEXTENDEDDATA,
						Rights.ADDRESSES_PRINT,
						Rights.ADDRESSES_SHOW,
						Rights.DAILYREPORTS_EDIT,
						Rights.DAILYREPORTS_PRINT,
						Rights.DAILYREPORTS_SHOW,
						Rights.CONCRETEREPORTS_SHOW,
						Rights.CONCRETEREPORTS_PRINT,
						Rights.CONCRETEREPORTS_EDIT,
						Rights.DEFICIENCIES_EDIT,
						Rights.DEFICIENCIES_PRINT,
						Rights.DEFICIENCIES_SHOW,
						Rights.DRAWINGS_ARCHIVE,
						Rights.DRAWINGS_DOWNLOAD,
						Rights.DRAWINGS_EDIT,
						Rights.DRAWINGS_EDITOPTIONS,
						Rights.DRAWINGS_PRINT,
						Rights.DRAWINGS_SEND,
						Rights.DRAWINGS_SHOW,
						Rights.INTRANET_SHOW,
						Rights.LINKS_EDIT,
						Rights.LINKS_PRINT,
						Rights.LINKS_SHOW,
						Rights.MEETINGS_EDIT,
						Rights.MEETINGS_EDITITEMS,
						Rights.MEETINGS_PRINT,
						Rights.MEETINGS_SHOW,
						Rights.OPTIONS_EDIT,
						Rights.PHOTOS_DOWNLOAD,
						Rights.PHOTOS_EDIT,
						Rights.PHOTOS_PRINT,
						Rights.PHOTOS_SHOW,
						Rights.QC_SHOW,
						Rights.QC_EDIT,
						Rights.QC_PRINT,
						Rights.PROJECTDATA_EDIT,
						Rights.PROJECTOPTIONS_EDIT,
						Rights.PROJECTS_EDIT,
						Rights.PROJECTS_EDITALL,
						Rights.PROJECTS_EDITASSIGNMENTS,
						Rights.PROJECTS_EDITPERFORMANCE,
						Rights.PROJECTS_PRINT,
						Rights.PROJECTS_SHOW,
						Rights.REPORTS_INTERNAL,
						Rights.SCHEDULES_EDIT,
						Rights.TIME_EDIT,
						Rights.TIME_PRINT,
						Rights.TODO_EDIT,
						Rights.TODO_PRINT,
						Rights.EMAILS_EDIT
					};
				case ProfileType.Client:
					return new Rights[]
					{
						Rights.ADDRESSES_SHOW,
						Rights.DAILYREPORTS_CLIENT,
						Rights.DAILYREPORTS_PRINT,
						Rights.CONCRETEREPORTS_SHOW,
						Rights.CONCRETEREPORTS_PRINT,
						Rights.DEFICIENCIES_CLIENT,
						Rights.DEFICIENCIES_PRINT,
						Rights.DRAWINGS_PRINT,
						Rights.DRAWINGS_SHOW,
						Rights.INTRANET_SHOW,
						Rights.PHOTOS_PRINT,
						Rights.PHOTOS_SHOW,
						Rights.PHOTOS_CLIENT,
						Rights.TODO_EDIT,
						Rights.TODO_PRINT
					};
				default:
					// Standard and every value not listed above, including an integer cast to
					// ProfileType, get a zero-length array instead of null. Callers can therefore
					// enumerate the result without a null check.
					return Array.Empty<Rights>();
			}
		}

		/// <summary>
		/// Gets the name of a role type
		/// </summary>
		/// <param name="dataType">Data type</param>
		/// <returns>Name</returns>
		public static string GetName(ProfileType dataType)
		{
			// Each role maps to one RS property. The property names do not always match the role
			// names: SiteSupervisor reads RS.SiteManager.
			switch (dataType)
			{
				case ProfileType.Admin:
					return RS.Admin;
				case ProfileType.Client:
					return RS.Client;
				case ProfileType.Manager:
					return RS.Manager;
				case ProfileType.ProjectManager:
					return RS.ProjectManager;
				case ProfileType.SiteSupervisor:
					return RS.SiteManager;
				// The default label is stacked on the Standard case, so any value without its own
				// case is shown with the Standard text instead of causing an error.
				default:
				case ProfileType.Standard:
					return RS.Standard;
			}
		}

		/// <summary>
		/// Gets the profile type describedy by a name
		/// </summary>
		/// <param name="name">Name</param>
		/// <returns>Data type</returns>
		public static ProfileType GetProfileType(string name)
		{
			// Enum.GetValues yields the members in ascending order of their underlying values, and
			// the first member whose label equals the name wins. If two members share a label, for
			// example two that both fall to the Standard text, the lower-valued one is returned.
			// For example, passing the text of RS.SiteManager returns SiteSupervisor.
			foreach (ProfileType obj in Enum.GetValues(typeof(ProfileType)))
			{
				// String == is an ordinal, case-sensitive comparison, so a name that differs only
				// in letter case or surrounding spaces does not match.
				if (GetName(obj) == name)
					return obj;
			}

			// An unmatched name quietly becomes Standard rather than an error.
			// RightsHelper.GetRight, by contrast, throws on an unknown name.
			return ProfileType.Standard;
		}
	}
}
