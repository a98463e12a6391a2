/*
 * Two shapes of an autopark category. The site shape carries page texts, parent, transport type,
 * back-office cluster Ids and photos. The edit shape drops clusters and photos and adds YesNo
 * navigation and breadcrumb flags, visibility, a group object, the site or network, and site
 * content.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

/// <summary>
///     Категория автопарка на сайте
/// </summary>
public class AutoparkCategoryDto : BaseDto
{
    public string Name { get; set; }

    public string Url { get; set; }

    public string BaseCategory { get; set; }

    public string HOne { get; set; }

    public string PageTitle { get; set; }

    public string PageDescription { get; set; }

    public string PageContent { get; set; }

    public string PageContentBottom { get; set; }

    public string ShortContent { get; set; }

    public bool IsVisibleOnMain { get; set; }

    public int? SortId { get; set; }

    public int? ParentId { get; set; }

    public int? TransportTypeId { get; set; }

    /// <summary>Id кластеров транспорта бэк-офиса</summary>
    public List<int> Clusters { get; set; } = new();

    /// <summary>
    /// Initialised empty, so a request body without this field gives an empty list rather than
    /// null.
    /// </summary>
    public List<PhotoDto> Photos { get; set; } = new();
}

/// <summary>
///     Категория автопарка для редактирования
/// </summary>
public class AutoparkCategoryViewDto : BaseDto
{
    public string Name { get; set; }

    public string Url { get; set; }

    public string BaseCategory { get; set; }

    public string HOne { get; set; }

    public string PageTitle { get; set; }

    public string PageDescription { get; set; }

    public string PageContent { get; set; }

    public string PageContentBottom { get; set; }

    public string ShortContent { get; set; }

    public YesNo IsPreventNavigationToPageEnum { get; set; }

    public YesNo IsUseInBreadCrumbFormationEnum { get; set; }

    public YesNo IsUseInLinkFormationEnum { get; set; }

    public bool IsVisible { get; set; }

    public bool IsVisibleOnMain { get; set; }

    public int? SortId { get; set; }

    public int? ParentId { get; set; }

    public int? GroupObjectId { get; set; }

    public int? TransportTypeId { get; set; }

    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }

    public int? CurrentSiteId { get; set; }

    /// <summary>
    /// The edit shape carries both SiteContent and ParentSite. HaveSiteDto can be built from a
    /// SiteContentDto, copying its Id, Url and SiteNetworkId.
    /// </summary>
    public SiteContentDto SiteContent { get; set; }

    public HaveSiteDto ParentSite { get; set; }
}
