/*
 * Price page on a site: URL, SEO texts, navigation flags, an entity-page flag, site, network and
 * creator.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Страница цен
/// </summary>
public class PricePage : BaseModel
{
    public virtual string Url { get; set; }
    public virtual string HOne { get; set; }
    public virtual string PageTitle { get; set; }
    public virtual string PageDescription { get; set; }
    public virtual string PageContent { get; set; }
    public virtual string PageContentBottom { get; set; }
    /// <summary>
    /// These navigation flags and IsEntityPage are bools that default to false; Site and
    /// SiteNetwork have no Id properties in this class.
    /// </summary>
    public virtual bool IsPreventNavigationToPage { get; set; }
    public virtual bool IsUseInBreadCrumbFormation { get; set; }
    public virtual bool IsUseInLinkFormation { get; set; }
    public virtual bool IsEntityPage { get; set; }
    public virtual Site Site { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
