namespace TALDAREN.API.Core.Models;

/// <summary>
///     Сайт
/// </summary>
public class Site : BaseModel
{
    public virtual string Url { get; set; }
    public virtual Town Town { get; set; }
    public virtual int? TownId { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual int? SiteNetworkId { get; set; }
}
