namespace TALDAREN.API.Core.Models;

/// <summary>
///     Услуга
/// </summary>
public class Service : BaseModel
{
    public virtual int? SiteId { get; set; }
    public virtual int? SiteNetworkId { get; set; }
}
