/*
 * Builds the list of filter definitions offered for a module and maps each filter type to its
 * localized header text. The constructor selects a fixed set of FilterType values for the given
 * ModuleType and creates one FilterDefinition per value, tagged with that module. GetFilters hands
 * out that list. GetFilterHeader is static and needs no instance; it reads its strings from the
 * TALDAREN resource class.
 */
using System.Collections.Generic;

using TALDAREN.ResX;

namespace TALDAREN.Model
{
	using TALDAREN = global::TALDAREN.ResX.TALDAREN;

	/// <summary>
	/// Holds the filter list for one module, fixed at construction; the module cannot be changed
	/// afterwards.
	/// </summary>
	public class FilterFactory
	{
		#region Fields (3)

		/// <summary>
		/// Filled once by the constructor; its order is the order of the Add calls in the chosen
		/// case.
		/// </summary>
		private readonly IList<FilterDefinition> filters;

		#endregion Fields

		#region Constructors (1)

		/// <summary>
		/// Each call creates fresh FilterDefinition objects, so two factories for the same module
		/// never share instances.
		/// </summary>
		public FilterFactory(ModuleType module)
		{
			filters = new List<FilterDefinition>();

			// Module types without a case here, and those listed at the end, leave the list empty
			// rather than failing.
			switch(module)
			{
				// Nine filters, the longest list; Status, Country, ProjectManager and Region are
				// also offered by Projects.
				case ModuleType.Acquisition:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Status });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Client });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Country });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.BuildingType });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.ProjectManager });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.ContractType });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.TenderType });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Region });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.AwardedCompany });
					break;

				// Four filters; Field takes its header from the Fields resource.
				case ModuleType.Addresses:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Category });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Town });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Country });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Field });
					break;

				// Four filters; WBS is also offered by Deficiencies, Drawings, QC,
				// ConcreteReports, Meetings and Photos.
				case ModuleType.DailyReports:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.WBS });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Company });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Machine });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Material });
					break;

				// Eight filters, the second longest list; CreatedBy is shown under the EnteredBy
				// header.
				case ModuleType.Deficiencies:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.DeficiencyType });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Occasion });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.WBS });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Location });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Status });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Causer });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.CauserStatus });	
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.CreatedBy });					
					break;

				// Six filters; WBS is added last here, after the design-related filters.
				case ModuleType.Drawings:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Designer });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.DrawingKind });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.DrawingType });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.DesignPhase });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.DesignState });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.WBS });
					break;

				// Five filters; Category is the same FilterType as in Addresses and Links, so all
				// three share one header.
				case ModuleType.QC:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.WBS });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Location });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Category });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.CheckedBy });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Status });
					break;

				// Six filters; apart from WBS, none of them appears in any other module.
				case ModuleType.ConcreteReports:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.WBS });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.ConstructionElement });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.MonitoringClass });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.PressureStrengthClass });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.ConcreteType });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.ConcreteCuring });
					break;

				// Three filters, the shortest non-empty list.
				case ModuleType.Links:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Area });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Category });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Usage });
					break;

				case ModuleType.Meetings:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.CreatedBy });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.WBS });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Company });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Responsible });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Date });

					break;

				// Five filters; PhotoTaken takes its header from the PhotoTakenBy resource.
				case ModuleType.Photos:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.WBS });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Date });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Responsible });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.PhotoTaken });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Occasion });
					break;

				// Six filters; Contract and CostAccount appear only here.
				case ModuleType.Projects:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Contract });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Country });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Status });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.CostAccount });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.ProjectManager });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Region });
					break;

				// Six filters; Priority and Project appear only here.
				case ModuleType.Todo:
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Status });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Priority });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Responsible });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.CreatedBy });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Date });
					filters.Add(new FilterDefinition { Module = module, FilterType = FilterType.Project });
					break;

				// These module types get no filters, so GetFilters returns an empty list for them,
				// the same result as for module types that have no case at all.
				case ModuleType.ProjectsPerformance:
				case ModuleType.ProjectOptions:
				case ModuleType.ProjectData:
				case ModuleType.DrawingsSendingItems:
				case ModuleType.Time:
				break;
			}
		}

		#endregion Constructors

		#region Methods (2)

		// Public Methods (2) 

		public IList<FilterDefinition> GetFilters()
		{
			// Returns the field itself, not a copy, so adding or removing entries through the
			// result changes what later GetFilters calls return.
			return filters;
		}

		/// <summary>
		/// Maps a filter type to its localized header. Every FilterType added in the constructor
		/// has a case here, so a new filter type needs both a list entry and a header case.
		/// </summary>
		public static string GetFilterHeader(FilterType type)
		{
			switch(type)
			{
				case FilterType.AwardedCompany:
					return TALDAREN.AwardedCompany;
				case FilterType.Status:
					return TALDAREN.Status;
				case FilterType.Client:
					return TALDAREN.Client;
				case FilterType.Country:
					return TALDAREN.Country;
				case FilterType.BuildingType:
					return TALDAREN.BuildingType;
				case FilterType.ProjectManager:
					return TALDAREN.ProjectManager;
				case FilterType.ContractType:
					return TALDAREN.ContractType;
				case FilterType.TenderType:
					return TALDAREN.TenderType;
				// The resource name differs from the enum name here: Field reads Fields.
				case FilterType.Field:
					return TALDAREN.Fields;
				case FilterType.Region:
					return TALDAREN.Region;
				case FilterType.Category:
					return TALDAREN.Category;
				case FilterType.Town:
					return TALDAREN.Town;
				case FilterType.Occasion:
					return TALDAREN.Occasion;
				case FilterType.WBS:
					return TALDAREN.WBS;
				case FilterType.Location:
					return TALDAREN.Location;
				case FilterType.Company:
					return TALDAREN.Company;
				case FilterType.DeficiencyType:
					return TALDAREN.DeficiencyType;
				case FilterType.Causer:
					return TALDAREN.Causer;
				case FilterType.CauserStatus:
					return TALDAREN.CauserStatus;
				case FilterType.Machine:
					return TALDAREN.Machine;
				case FilterType.Material:
					return TALDAREN.Material;
				case FilterType.Designer:
					return TALDAREN.Designer;
				case FilterType.DrawingKind:
					return TALDAREN.DrawingKind;
				case FilterType.DrawingType:
					return TALDAREN.DrawingType;
				case FilterType.DesignPhase:
					return TALDAREN.DesignPhase;
				case FilterType.DesignState:
					return TALDAREN.DesignState;
				case FilterType.Area:
					return TALDAREN.Area;
				case FilterType.Usage:
					return TALDAREN.Usage;
				case FilterType.Date:
					return TALDAREN.Date;
				case FilterType.Responsible:
					return TALDAREN.Responsible;
				// PhotoTaken reads the PhotoTakenBy resource.
				case FilterType.PhotoTaken:
					return TALDAREN.PhotoTakenBy;
				case FilterType.Contract:
					return TALDAREN.Contract;
				case FilterType.CostAccount:
					return TALDAREN.CostAccount;
				case FilterType.Priority:
					return TALDAREN.Priority;
				case FilterType.Project:
					return TALDAREN.Project;
				// CreatedBy is headed with the EnteredBy resource.
				case FilterType.CreatedBy:
					return TALDAREN.EnteredBy;
				case FilterType.CheckedBy:
					return TALDAREN.CheckedBy;				
				case FilterType.ConstructionElement:
					return TALDAREN.ConstructionElement;				
				case FilterType.MonitoringClass:
					return TALDAREN.MonitoringClass;				
				case FilterType.PressureStrengthClass:
					return TALDAREN.PressureStrengthClass;				
				case FilterType.ConcreteType:
					return TALDAREN.ConcreteType;				
				case FilterType.ConcreteCuring:
					return TALDAREN.ConcreteCuring;				
			}

			// Any FilterType without a case yields null, so callers must handle a missing header.
			return null;
		}

		#endregion
	}
}
