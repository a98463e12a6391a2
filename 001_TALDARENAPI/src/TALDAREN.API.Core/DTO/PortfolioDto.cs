/*
 * Carries portfolio case data in four shapes: the site page model built on PageDto with a site id
 * and statistics counters, the editor view with page SEO fields, display flags, owner client and
 * type ids and a site or network binding, a grid filter by site or network, and a request listing
 * the cases of a site or network to keep. Case videos point back to their case through a nullable
 * PortfolioId.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

/// <summary>
///     Кейс для сайта: Url - путь страницы (url типа/url кейса)
/// </summary>
public class PortfolioDto : PageDto
{
    public int? SiteId { get; set; }

    /// <summary>
    /// Url of the case's type page, held apart from the case's own Url so the two halves of the
    /// page path stay separate.
    /// </summary>
    public string PortfolioTypePageUrl { get; set; }

    public string AboutShort { get; set; }

    public string AboutFromManager { get; set; }

    /// <summary>
    /// Both dates are nullable, so a case may have no start or finish date.
    /// </summary>
    public DateTime? DateStart { get; set; }

    public DateTime? DateFinish { get; set; }

    /// <summary>
    /// Statistics counters are plain ints, so an unset counter reads 0 rather than null.
    /// </summary>
    public int StatisticsBuses { get; set; }

    public int StatisticsCars { get; set; }

    public int StatisticsFlight { get; set; }

    public int StatisticsPepole { get; set; }

    public int StatisticsTrucks { get; set; }
}

/// <summary>
///     Кейс в редакторе
/// </summary>
public class PortfolioViewDto : BaseDto
{
    public string Name { get; set; }

    public string Url { get; set; }

    public string HOne { get; set; }

    public string PageTitle { get; set; }

    public string PageDescription { get; set; }

    public string PageContent { get; set; }

    public string PageContentBottom { get; set; }

    /// <summary>
    /// Navigation and breadcrumb settings use the YesNo enum here, while visibility below is a
    /// plain bool.
    /// </summary>
    public YesNo IsPreventNavigationToPageEnum { get; set; }

    public YesNo IsUseInBreadCrumbFormationEnum { get; set; }

    public YesNo IsUseInLinkFormationEnum { get; set; }

    public string AboutShort { get; set; }

    public string AboutFromManager { get; set; }

    public DateTime? DateStart { get; set; }

    public DateTime? DateFinish { get; set; }

    public int StatisticsBuses { get; set; }

    public int StatisticsCars { get; set; }

    public int StatisticsFlight { get; set; }

    public int StatisticsPepole { get; set; }

    public int StatisticsTrucks { get; set; }

    public bool IsVisible { get; set; }

    /// <summary>Id клиента</summary>
    public int Client { get; set; }

    /// <summary>Id типа кейсов</summary>
    public int PortfolioType { get; set; }

    public string PortfolioTypeName { get; set; }

    /// <summary>
    /// Group, town, site and network ids are all nullable, so a case need not be tied to each of
    /// them.
    /// </summary>
    public int? GroupObjectId { get; set; }

    public int? TownId { get; set; }

    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }

    public string SiteUrl { get; set; }

    public string SiteNetworkName { get; set; }

    public string CreatedByName { get; set; }

    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// ParentSite and SiteContent give the editor the owning site's data alongside the bare ids
    /// above.
    /// </summary>
    public HaveSiteDto ParentSite { get; set; }

    public SiteContentDto SiteContent { get; set; }
}

public class PortfolioFilterDto : BaseFilterDto
{
    /// <summary>
    /// Both ids are nullable, so a filter may name a site, a network or neither.
    /// </summary>
    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }
}

/// <summary>
///     Кейсы сайта (либо сети), которые надо оставить; прочие удаляются
/// </summary>
public class DeleteUnselectedPortfoliosDto
{
    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }

    /// <summary>
    /// Starts as an empty list, so the ids to keep are never null after construction.
    /// </summary>
    public List<int> NeedSave { get; set; } = new();
}

/// <summary>
///     Видео кейса
/// </summary>
public class PortfolioVideoDto : BaseDto
{
    public string VideoName { get; set; }

    public string VideoLink { get; set; }

    /// <summary>
    /// Nullable, so a video can exist without a link to a case.
    /// </summary>
    public int? PortfolioId { get; set; }
}
