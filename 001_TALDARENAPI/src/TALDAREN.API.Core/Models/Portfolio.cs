using TALDAREN.API.Core.Interfaces;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Кейс
/// </summary>
public class Portfolio : BaseModel, IHasPhotos
{
    public virtual int? SiteId { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual string Name { get; set; }
    public virtual Site Site { get; set; }
}
