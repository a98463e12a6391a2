/*
 * Service offered on a site or network, with a URL and its transport models.
 */
using TALDAREN.API.Core.Interfaces;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Услуга
/// </summary>
public class Service : BaseModel, IHasPhotos
{
    public virtual int? SiteId { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual string Name { get; set; }
    public virtual string Url { get; set; }
    public virtual Site Site { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    /// <summary>
    /// Starts empty rather than null, so it can be enumerated at once.
    /// </summary>
    public virtual IList<TransportModel> TransportModels { get; set; } = new List<TransportModel>();
}
