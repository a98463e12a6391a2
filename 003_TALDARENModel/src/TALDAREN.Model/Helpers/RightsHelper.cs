/*
 * Maps Rights values to display text and back, and groups rights by ModuleType. GetDescription is
 * a switch from each right to an RS resource string and throws ApplicationException for any value
 * it does not list. GetRight inverts it by calling GetDescription on every enum value in turn, so
 * both methods depend on that switch covering every Rights member. GetRightsOfModule is a separate
 * table that builds a new array on each call, or returns null for a module it does not list. No
 * state is kept between calls.
 */
using System;

using TALDAREN.Tools;

using RS = TALDAREN.ResX.TALDAREN;

namespace TALDAREN.Model.Helpers
{
	/// <summary>
	/// Helper methods for rights
	/// </summary>
	public static class RightsHelper
	{
		/// <summary>
		/// Gets the description of a rights
		/// </summary>
		/// <param name="right">Right</param>
		/// <returns>Description</returns>
		public static string GetDescription(Rights right)
		{
			// Each case returns resource text, and the resource names do not always mirror the
			// right names. For example, ACQUISITION_SHOWALLREGIONS reads
			// RS.ShowOpportunitiesOfAllRegions and PROJECTOPTIONS_EDIT reads
			// RS.ProjectsEditOptions. A new Rights member needs a case here, or both this method
			// and GetRight will throw for it.
			switch (right)
			{
				/* Acquisition */
				case Rights.ACQUISITION_SHOW:
					return RS.AcquisitionShow;
				case Rights.ACQUISITION_EDIT:
					return RS.AcquisitionEdit;
				case Rights.ACQUISITION_EDITITEMS:
					return RS.AcquisitionEditItems;
				case Rights.ACQUISITION_EDITSUBMISSIONRESULT:
					return RS.AcquisitionEditSubmissionResults;
				case Rights.ACQUISITION_PRINT:
						return RS.AcquisitionPrint;
				case Rights.ACQUISITION_SHOWALLREGIONS:
					return RS.ShowOpportunitiesOfAllRegions;
				/* Addresses */
				case Rights.ADDRESSES_SHOW:
					return RS.AddressesShow;
				case Rights.ADDRESSES_EDITEXTENDEDDATA:
					return RS.AddressesEditExtendedData;
				case Rights.ADDRESSES_EDIT:
					return RS.AddressesEdit;
				case Rights.ADDRESSES_EDITPROJECTS:
					return RS.AddressesEditProjects;
				case Rights.ADDRESSES_EDITCOMPANYCERTIFICATES:
					return RS.AddressesEditCompanyCertificates;
				case Rights.ADDRESSES_EDITDEPARTMENTS:
					return RS.AddressesEditDepartments;
				case Rights.ADDRESSES_EDITCOMPANYHIERARCHY:
					return RS.AddressesEditCompanyHierarchy;
				case Rights.ADDRESSES_EDITEMPLOYEECERTIFICATES:
					return RS.AddressesEditEmployeeCertificates;
				case Rights.ADDRESSES_EDITEMPLOYEEDATA:
					return RS.AddressesEditEmployeeData;
				case Rights.ADDRESSES_EDITEMPLOYEEPRIVATEDATA:
					return RS.AddressesEditEmployeePrivateData;
				case Rights.ADDRESSES_PRINT:
					return RS.AddressesPrint;
				/* Administration */
				case Rights.ADMIN_SHOW:
					return RS.AdminShow;
				case Rights.ADMIN_EDITOPTIONS:
					return RS.AdminEditOptions;
				/* DailyReports */
				case Rights.DAILYREPORTS_SHOW:
					return RS.DailyReportsShow;
				case Rights.DAILYREPORTS_EDIT:
					return RS.DailyReportsEdit;
				// Like DEFICIENCIES_CLIENT and PHOTOS_CLIENT, this right appears only in the
				// Client preset of ProfileTypeHelper.GetProfileRights.
				case Rights.DAILYREPORTS_CLIENT:
					return RS.DailyReportsClient;
				case Rights.DAILYREPORTS_PRINT:
					return RS.DailyReportsPrint;
				/* Deficiencies */
				case Rights.DEFICIENCIES_SHOW:
					return RS.DeficienciesShow;
				case Rights.DEFICIENCIES_EDIT:
					return RS.DeficienciesEdit;
				case Rights.DEFICIENCIES_CLIENT:
					return RS.DeficienciesClient;
				case Rights.DEFICIENCIES_PRINT:
					return RS.DeficienciesPrint;
				/* Drawings */
				case Rights.DRAWINGS_SHOW:
					return RS.DrawingsShow;
				case Rights.DRAWINGS_EDIT:
					return RS.DrawingsEdit;
				case Rights.DRAWINGS_DOWNLOAD:
					return RS.DrawingsDownload;
				case Rights.DRAWINGS_SEND:
					return RS.DrawingsSend;
				case Rights.DRAWINGS_ARCHIVE:
					return RS.DrawingsArchive;
				case Rights.DRAWINGS_EDITOPTIONS:
					return RS.DrawingsEditOptions;
				case Rights.DRAWINGS_PRINT:
					return RS.DrawingsPrint;
				/* Links */
				case Rights.LINKS_SHOW:
					return RS.LinksShow;
				case Rights.LINKS_EDIT:
					return RS.LinksEdit;
				case Rights.LINKS_PRINT:
					return RS.LinksPrint;
				/* Meetings */
				case Rights.MEETINGS_SHOW:
					return RS.MeetingsShow;
				case Rights.MEETINGS_EDIT:
					return RS.MeetingsEdit;
				case Rights.MEETINGS_EDITITEMS:
					return RS.MeetingsEditItems;
				case Rights.MEETINGS_PRINT:
					return RS.MeetingsPrint;
				/* Photos */
				case Rights.PHOTOS_SHOW:
					return RS.PhotosShow;
				case Rights.PHOTOS_EDIT:
					return RS.PhotosEdit;
				case Rights.PHOTOS_DOWNLOAD:
					return RS.PhotosDownload;
				case Rights.PHOTOS_CLIENT:
					return RS.PhotosClient;
				case Rights.PHOTOS_PRINT:
					return RS.PhotosPrint;
				/* Projects */
				case Rights.PROJECTS_SHOW:
					return RS.ProjectsShow;
				case Rights.PROJECTS_EDIT:
					return RS.ProjectsEdit;
				// PROJECTS_COPY has a description and belongs to the Projects module, but none of
				// the role presets in ProfileTypeHelper.GetProfileRights include it.
				case Rights.PROJECTS_COPY:
					return RS.ProjectsCopy;
				case Rights.PROJECTS_EDITALL:
					return RS.ProjectsEditAll;
				case Rights.PROJECTS_EDITASSIGNMENTS:
					return RS.ProjectsEditAssignments;
				case Rights.PROJECTS_EDITPERFORMANCE:
					return RS.ProjectsEditPerformance;					
				case Rights.PROJECTS_SHOWOVERVIEW:
					return RS.ProjectsShowOverview;
				case Rights.PROJECTS_EXPORT:
					return RS.ProjectsExport;
				// Although grouped under Projects here, PROJECTOPTIONS_EDIT and PROJECTDATA_EDIT
				// each form their own module in GetRightsOfModule.
				case Rights.PROJECTOPTIONS_EDIT:
					return RS.ProjectsEditOptions;
				case Rights.PROJECTDATA_EDIT:
					return RS.ProjectsEditData;
				case Rights.PROJECTS_PRINT:
					return RS.ProjectsPrint;
				case Rights.PROJECTS_SHOWALLREGIONS:
					return RS.ShowProjectsOfAllRegions;
				/* Users */
				case Rights.USERS_SHOW:
					return RS.UsersShow;
				case Rights.USERS_EDIT:
					return RS.UsersEdit;
				case Rights.USERS_EDITROLES:
					return RS.UsersEditRoles;
				case Rights.USERS_PRINT:
					return RS.UsersPrint;
				/* Various */
				case Rights.REPORTS_EDIT:
					return RS.ReportsEdit;
				case Rights.REPORTS_INTERNAL:
					return RS.ReportsInternal;
				// INTRANET_SHOW has a description but is returned by none of the module arrays in
				// GetRightsOfModule.
				case Rights.INTRANET_SHOW:
					return RS.IntranetShow;
				case Rights.OPTIONS_EDIT:
					return RS.OptionsEdit;
				case Rights.CONFIG_EDIT:
					return RS.ConfigEdit;
				case Rights.TIME_EDIT:
					return RS.TimeEdit;
				case Rights.TIME_PRINT:
					return RS.TimePrint;
				case Rights.TIME_SHOWALLPROJECTS:
					return RS.ShowTimeOfAllProjects;
				case Rights.TODO_EDIT:
					return RS.TodoEdit;
				case Rights.TODO_PRINT:
					return RS.TodoPrint;
				case Rights.SCHEDULES_EDIT:
					return RS.SchedulesEdit;
				case Rights.EMAILS_EDIT:
					return RS.EmailsEdit;
				case Rights.QC_SHOW:
					return RS.QCShow;
				case Rights.QC_EDIT:
					return RS.QCEdit;
				case Rights.QC_PRINT:
					return RS.QCPrint;
				case Rights.CONCRETEREPORTS_SHOW:
					return RS.ConcreteReportsShow;
				case Rights.CONCRETEREPORTS_EDIT:
					return RS.ConcreteReportsEdit;
				case Rights.CONCRETEREPORTS_PRINT:
					return RS.ConcreteReportsPrint;
				default:
					// The message uses the enum's ToString. A named member without a case shows
					// its member name, and a cast value with no named member shows as its number.
					throw new ApplicationException(right.ToString() + " not found");
			}
		}

		/// <summary>
		/// Gets the right described by a name
		/// </summary>
		/// <param name="name">Name</param>
		/// <returns>Right</returns>
		public static Rights GetRight(string name)
		{
			// The values are visited in ascending order of their underlying values, and
			// GetDescription runs on each one until a match is found. Two consequences follow. A
			// member lacking a case throws here as soon as the loop reaches it, even if a later
			// member would have matched. And if two rights share a description, the lower-valued
			// one is returned.
			foreach (Rights obj in Enum.GetValues(typeof(Rights)))
			{
				// Ordinal, case-sensitive equality against the current resource text, so the name
				// must match that text exactly.
				if (GetDescription(obj) == name)
					return obj;
			}

			// An unknown name is an error here, unlike ProfileTypeHelper.GetProfileType, which
			// falls back to Standard. A null name reaching this line is concatenated as empty
			// text, giving " not found".
			throw new ApplicationException(name + " not found");
		}

		/// <summary>
		/// Gets the rights belonging to a module
		/// </summary>
		/// <param name="module">Module</param>
		/// <returns>Array of rights</returns>
		public static Rights[] GetRightsOfModule(ModuleType module)
		{
			// Each call builds a new array, so callers may modify it. Among the arrays below no
			// right is listed twice, so each module's rights are disjoint from the others. The
			// split is finer than the comment groups in GetDescription.
			switch (module)
			{
				case ModuleType.Addresses:
					return new Rights[] {
						Rights.ADDRESSES_EDIT,
						Rights.ADDRESSES_EDITCOMPANYCERTIFICATES,
						Rights.ADDRESSES_EDITCOMPANYHIERARCHY,
						Rights.ADDRESSES_EDITDEPARTMENTS,
						Rights.ADDRESSES_EDITEMPLOYEECERTIFICATES,
						Rights.ADDRESSES_EDITEMPLOYEEDATA,
						Rights.ADDRESSES_EDITEMPLOYEEPRIVATEDATA,
						Rights.ADDRESSES_EDITEXTENDEDDATA,
						Rights.ADDRESSES_EDITPROJECTS,
						Rights.ADDRESSES_PRINT,
						Rights.ADDRESSES_SHOW
					};
				case ModuleType.Acquisition:
					return new Rights[] {
						Rights.ACQUISITION_EDIT,
						Rights.ACQUISITION_EDITITEMS,
						Rights.ACQUISITION_EDITSUBMISSIONRESULT,
						Rights.ACQUISITION_PRINT,
						Rights.ACQUISITION_SHOW,
						Rights.ACQUISITION_SHOWALLREGIONS
					};
				case ModuleType.Projects:
					return new Rights[] {
						Rights.PROJECTS_COPY,
						Rights.PROJECTS_EDIT,
						Rights.PROJECTS_EDITALL,
						Rights.PROJECTS_EDITASSIGNMENTS,
						Rights.PROJECTS_EXPORT,
						Rights.PROJECTS_PRINT,
						Rights.PROJECTS_SHOW,
						Rights.PROJECTS_SHOWALLREGIONS,
						Rights.PROJECTS_SHOWOVERVIEW
					};
				// PROJECTS_EDITPERFORMANCE, PROJECTOPTIONS_EDIT and PROJECTDATA_EDIT each sit in a
				// one-right module of their own. Asking for ModuleType.Projects does not return
				// them.
				case ModuleType.ProjectsPerformance:
					return new Rights[] {
						Rights.PROJECTS_EDITPERFORMANCE
					};
				case ModuleType.ProjectOptions:
					return new Rights[] {
						Rights.PROJECTOPTIONS_EDIT
					};
				case ModuleType.ProjectData:
					return new Rights[] {
						Rights.PROJECTDATA_EDIT
					};
				case ModuleType.Links:
					return new Rights[] {
						Rights.LINKS_EDIT,
						Rights.LINKS_PRINT,
						Rights.LINKS_SHOW
					};
				case ModuleType.DailyReports:
					return new Rights[] {
						Rights.DAILYREPORTS_CLIENT,
						Rights.DAILYREPORTS_EDIT,
						Rights.DAILYREPORTS_PRINT,
						Rights.DAILYREPORTS_SHOW
					};
				case ModuleType.Deficiencies:
					return new Rights[] {
						Rights.DEFICIENCIES_CLIENT,
						Rights.DEFICIENCIES_EDIT,
						Rights.DEFICIENCIES_PRINT,
						Rights.DEFICIENCIES_SHOW
					};
				case ModuleType.Photos:
					return new Rights[] {
						Rights.PHOTOS_CLIENT,
						Rights.PHOTOS_DOWNLOAD,
						Rights.PHOTOS_EDIT,
						Rights.PHOTOS_PRINT,
						Rights.PHOTOS_SHOW
					};
				case ModuleType.Meetings:
					return new Rights[] {
						Rights.MEETINGS_EDIT,
						Rights.MEETINGS_EDITITEMS,
						Rights.MEETINGS_PRINT,
						Rights.MEETINGS_SHOW
					};
				case ModuleType.Drawings:
					return new Rights[] {
						Rights.DRAWINGS_ARCHIVE,
						Rights.DRAWINGS_DOWNLOAD,
						Rights.DRAWINGS_EDIT,
						Rights.DRAWINGS_EDITOPTIONS,
						Rights.DRAWINGS_PRINT,
						Rights.DRAWINGS_SHOW
					};
				// DRAWINGS_SEND is kept apart from the Drawings module, so ModuleType.Drawings
				// returns six rights without it.
				case ModuleType.DrawingsSendingItems:
					return new Rights[] {
						Rights.DRAWINGS_SEND,
					};
				case ModuleType.QC:
					return new Rights[] {
						Rights.QC_EDIT,
						Rights.QC_PRINT,
						Rights.QC_SHOW
					};
				case ModuleType.ConcreteReports:
					return new Rights[] {
						Rights.CONCRETEREPORTS_EDIT,
						Rights.CONCRETEREPORTS_PRINT,
						Rights.CONCRETEREPORTS_SHOW
					};
				case ModuleType.Time:
					return new Rights[] {
						Rights.TIME_EDIT,
						Rights.TIME_PRINT,
						Rights.TIME_SHOWALLPROJECTS
					};
				case ModuleType.Todo:
					return new Rights[] {
						Rights.TODO_EDIT,
						Rights.TODO_PRINT
					};
				// Options, Admin and Config are separate modules. OPTIONS_EDIT, the two ADMIN
				// rights and CONFIG_EDIT are therefore never returned together.
				case ModuleType.Options:
					return new Rights[] {
						Rights.OPTIONS_EDIT
					};
				case ModuleType.Admin:
					return new Rights[] {
						Rights.ADMIN_EDITOPTIONS,
						Rights.ADMIN_SHOW
					};
				case ModuleType.Config:
					return new Rights[] {
						Rights.CONFIG_EDIT
					};
				case ModuleType.Users:
					return new Rights[] {
						Rights.USERS_EDIT,
						Rights.USERS_EDITROLES,
						Rights.USERS_PRINT,
						Rights.USERS_SHOW
					};
				case ModuleType.Reports:
					return new Rights[] {
						Rights.REPORTS_EDIT,
						Rights.REPORTS_INTERNAL
					};
				case ModuleType.Schedules:
					return new Rights[] {
						Rights.SCHEDULES_EDIT
					};
				case ModuleType.Emails:
					return new Rights[] {
						Rights.EMAILS_EDIT
					};
				default:
					// Any module without a case, including a newly added ModuleType member, yields
					// null rather than an empty array. Callers that iterate the result need a null
					// check, unlike with ProfileTypeHelper.GetProfileRights.
					return null;
			}
		}
	}
}
