/*
 * Describes an autopark category page linked to a site and a site network. It holds a URL,
 * headings, page texts, visibility and navigation flags, an optional parent and group category, a
 * transport type, photos and creator data. Its Clusters tie it to transport clusters:
 * TransportModelHelper collects their ClusterId values to pick models, and the DTO map exposes
 * them as an id list.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Категория автопарка
/// </summary>
public class AutoparkCategory : BaseModel
{
    public virtual string Name { get; set; }
    public virtual Site Site { get; set; }
    public virtual string Url { get; set; }
    public virtual string HOne { get; set; }
    public virtual string PageTitle { get; set; }
    public virtual string PageDescription { get; set; }
    public virtual string PageContent { get; set; }
    public virtual string PageContentBottom { get; set; }
    public virtual string ShortContent { get; set; }
    public virtual string BaseCategory { get; set; }
    public virtual bool IsPreventNavigationToPage { get; set; }
    public virtual bool IsUseInBreadCrumbFormation { get; set; }
    public virtual bool IsUseInLinkFormation { get; set; }
    public virtual bool IsVisible { get; set; }
    public virtual bool IsVisibleOnMain { get; set; }
    public virtual int? SortId { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual AutoparkCategory Parent { get; set; }
    public virtual int? ParentId { get; set; }
    public virtual AutoparkCategory GroupObject { get; set; }
    public virtual int? GroupObjectId { get; set; }
    public virtual TransportType TransportType { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new category can be enumerated without a null check.
    /// </summary>
    public virtual IList<Cluster> Clusters { get; set; } = new List<Cluster>();
    public virtual IList<Photo> Photos { get; set; } = new List<Photo>();
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedOn { get; set; }
    public virtual DateTime DateOfChange { get; set; }
}
