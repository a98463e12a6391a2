/*
 * Site page with a URL, SEO texts (H1, title, description, and content above and below), a page
 * type, a network and its creator.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Страница
/// </summary>
public class Page : BaseModel
{
    public virtual string Url { get; set; }
    /// <summary>
    /// Site/SiteId, SiteNetwork/SiteNetworkId and CreatedBy/CreatedById are separate
    /// auto-properties, so assigning one leaves its pair unchanged.
    /// </summary>
    public virtual Site Site { get; set; }
    public virtual int? SiteId { get; set; }
    public virtual string Name { get; set; }
    public virtual PageType PageType { get; set; }
    /// <summary>
    /// EntityUrl is stored beside Url as a separate string, and nothing here derives one from the
    /// other.
    /// </summary>
    public virtual string EntityUrl { get; set; }
    public virtual string HOne { get; set; }
    public virtual string PageTitle { get; set; }
    public virtual string PageDescription { get; set; }
    public virtual string PageContent { get; set; }
    public virtual string PageContentBottom { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }

    /// <summary>Адрес страницы на сайте, который заполняют отчёты</summary>
    public virtual string UrlName { get; set; }
}
