/*
 * Portfolio case shown on sites: page texts, navigation flags, short and manager descriptions,
 * optional dates, counts of vehicles, flights and people, a visibility flag, and links to site,
 * network, town, client, parent page, group case, creator and photos.
 */
using TALDAREN.API.Core.Interfaces;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Кейс
/// </summary>
public class Portfolio : BaseModel, IHasPhotos
{
    /// <summary>
    /// SiteId and SiteNetworkId are plain ints kept apart from Site and SiteNetwork, so setting one
    /// side does not update the other.
    /// </summary>
    public virtual int? SiteId { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual string Name { get; set; }
    public virtual string Url { get; set; }
    public virtual string HOne { get; set; }
    public virtual string PageTitle { get; set; }
    public virtual string PageDescription { get; set; }
    public virtual string PageContent { get; set; }
    public virtual string PageContentBottom { get; set; }
    public virtual bool IsPreventNavigationToPage { get; set; }
    public virtual bool IsUseInBreadCrumbFormation { get; set; }
    public virtual bool IsUseInLinkFormation { get; set; }
    public virtual string AboutShort { get; set; }
    public virtual string AboutFromManager { get; set; }
    /// <summary>
    /// Both dates are nullable, and the class does not relate them to each other.
    /// </summary>
    public virtual DateTime? DateStart { get; set; }
    public virtual DateTime? DateFinish { get; set; }
    /// <summary>
    /// The five Statistics counters are ints that read 0 when never set.
    /// </summary>
    public virtual int StatisticsBuses { get; set; }
    public virtual int StatisticsCars { get; set; }
    public virtual int StatisticsFlight { get; set; }
    public virtual int StatisticsPepole { get; set; }
    public virtual int StatisticsTrucks { get; set; }
    public virtual bool IsVisible { get; set; }
    public virtual Site Site { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual Town Town { get; set; }
    public virtual Client Client { get; set; }
    /// <summary>Тип кейса (страница-родитель)</summary>
    public virtual Page Parent { get; set; }
    public virtual int? ParentId { get; set; }
    /// <summary>
    /// GroupObject points to another Portfolio, so cases can reference one another.
    /// </summary>
    public virtual Portfolio GroupObject { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }
    /// <summary>Фото кейса (Photo с EntityType.Portfolio)</summary>
    public virtual IList<Photo> Photos { get; set; } = new List<Photo>();
}
