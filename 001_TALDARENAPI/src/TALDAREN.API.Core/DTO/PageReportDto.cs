/*
 * Page report shapes. PageFilterDto narrows pages by site, network, geography, city type, presence
 * of text and a creation date range. PageReportFilterDto adds entity type, uniqueness and presence
 * checks, priority, text-quality status and semantic cores. PageReportDto is one grid row.
 * PageReportMassOperationDto applies a priority, text quality or uniqueness value to many rows at
 * once.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

/// <summary>
///     Фильтр страниц сайтов
/// </summary>
public class PageFilterDto : BaseFilterDto
{
    public List<int> SiteIds { get; set; }

    public int? SiteNetworkId { get; set; }

    public List<int> SiteNetworkIds { get; set; }

    public int? Country { get; set; }

    public List<int> Macroregions { get; set; }

    public List<int> Microregions { get; set; }

    public List<int> Towns { get; set; }

    public List<int> CityTypes { get; set; }

    /// <summary>Только страницы с текстом</summary>
    public bool HaveText { get; set; }

    public int? PeriodType { get; set; }

    /// <summary>Создана не раньше</summary>
    public DateTime? DateFrom { get; set; }

    /// <summary>Создана не позже</summary>
    public DateTime? DateTo { get; set; }
}

public class PageReportFilterDto : PageFilterDto
{
    public EntityType? EntityType { get; set; }

    /// <summary>
    /// Nullable, so a caller can leave this check out of the request.
    /// </summary>
    public bool? UniqueText { get; set; }

    public bool? IsHOneUnique { get; set; }

    public bool? IsTitleUnique { get; set; }

    public bool? IsDecriptionUnique { get; set; }

    public bool? HasHOne { get; set; }

    public bool? HasTitle { get; set; }

    public bool? HasDescription { get; set; }

    public List<int> PriorityIds { get; set; }

    public List<int> TextQualityPipelineStatusIds { get; set; }

    public List<int> SemanticCoreIds { get; set; }
}

/// <summary>
///     Отчёт по странице: Id - Id страницы (в гриде), EntityId - Id страницы (сущности)
/// </summary>
public class PageReportDto : BaseDto
{
    public int EntityId { get; set; }

    public EntityType EntityType { get; set; }

    public string EntityTypeToString { get; set; }

    public int? SiteId { get; set; }

    public string SiteUrl { get; set; }

    public int? SiteNetworkId { get; set; }

    public string SiteNetworkEntityLink { get; set; }

    public string TownCountryName { get; set; }

    public string MacroregionName { get; set; }

    public string MicroregionName { get; set; }

    public string CityType { get; set; }

    public string PageName { get; set; }

    public string PageUrl { get; set; }

    public string PageUrlText { get; set; }

    public string ReferencedEntityUrl { get; set; }

    public string HOne { get; set; }

    public string PageTitle { get; set; }

    public string PageDescription { get; set; }

    public bool HaveText { get; set; }

    public bool IsHOneUnique { get; set; }

    public bool IsTitleUnique { get; set; }

    public bool IsDecriptionUnique { get; set; }

    /// <summary>
    /// Nullable, unlike the three uniqueness flags above, so a row can carry no uniqueness value
    /// for its text.
    /// </summary>
    public bool? UniqueText { get; set; }

    public int? PriorityId { get; set; }

    public string PriorityName { get; set; }

    public string PriorityColor { get; set; }

    public int? TextQualityPipelineStatusId { get; set; }

    public string TextQualityPipelineStatusName { get; set; }

    public string TextQualityPipelineStatusColor { get; set; }

    public int? ResponsibleId { get; set; }

    public string ResponsibleName { get; set; }

    /// <summary>
    /// Initialised empty, so a row built without cores has an empty list rather than null.
    /// </summary>
    public List<SimpleDto> SemanticCores { get; set; } = new();

    public string SemanticCoresToString { get; set; }

    public DateTime CreatedOn { get; set; }

    public string CreatedByName { get; set; }
}

public class PageReportMassOperationDto
{
    /// <summary>
    /// Ids of the page reports to change. Initialised empty, so a body without this field gives an
    /// empty list.
    /// </summary>
    public List<int> ListPageReports { get; set; } = new();

    /// <summary>
    /// The value fields are nullable, so one operation can carry any subset of priority, text
    /// quality and uniqueness.
    /// </summary>
    public int? PriorityId { get; set; }

    public int? TextQuality { get; set; }

    public bool? UniqueText { get; set; }
}
