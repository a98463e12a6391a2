/*
 * Mirrors the portfolio case DTOs for portfolio types: a site page model tied to a site, an editor
 * view with page SEO texts, navigation flags and a site or network binding, and a grid filter by
 * site or network.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

/// <summary>
///     Тип кейсов для сайта
/// </summary>
public class PortfolioTypeDto : PageDto
{
    public int? SiteId { get; set; }
}

/// <summary>
///     Тип кейсов в редакторе
/// </summary>
public class PortfolioTypeViewDto : BaseDto
{
    public string Name { get; set; }

    public string Url { get; set; }

    public string HOne { get; set; }

    public string PageTitle { get; set; }

    public string PageDescription { get; set; }

    public string PageContent { get; set; }

    public string PageContentBottom { get; set; }

    /// <summary>
    /// The three navigation flags are YesNo enum values, as in the case editor DTO.
    /// </summary>
    public YesNo IsPreventNavigationToPageEnum { get; set; }

    public YesNo IsUseInBreadCrumbFormationEnum { get; set; }

    public YesNo IsUseInLinkFormationEnum { get; set; }

    public int? GroupObjectId { get; set; }

    /// <summary>
    /// Site and network ids are both nullable, so a type may be bound to a site, to a network or to
    /// neither.
    /// </summary>
    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }

    public string SiteUrl { get; set; }

    public string SiteNetworkName { get; set; }

    public string CreatedByName { get; set; }

    public DateTime CreatedOn { get; set; }

    public HaveSiteDto ParentSite { get; set; }

    public SiteContentDto SiteContent { get; set; }
}

public class PortfolioTypeFilterDto : BaseFilterDto
{
    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }
}
