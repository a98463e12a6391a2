/*
 * Holds a price page's address, SEO texts and navigation flags, bound to a site or a site network
 * through nullable ids.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO.PricePage;

public class PricePageDto : BaseDto
{
    public string Url { get; set; }

    public string HOne { get; set; }

    public string PageTitle { get; set; }

    public string PageDescription { get; set; }

    public string PageContent { get; set; }

    public string PageContentBottom { get; set; }

    /// <summary>
    /// Navigation flags use the YesNo enum, while IsEntityPage is a plain bool.
    /// </summary>
    public YesNo IsPreventNavigationToPageEnum { get; set; }

    public YesNo IsUseInBreadCrumbFormationEnum { get; set; }

    public YesNo IsUseInLinkFormationEnum { get; set; }

    public bool IsEntityPage { get; set; }

    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }
}
