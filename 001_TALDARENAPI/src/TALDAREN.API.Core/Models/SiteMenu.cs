namespace TALDAREN.API.Core.Models;

/// <summary>
///     Пункт меню сайтов сети
/// </summary>
public class SiteMenu : BaseModel
{
    public virtual int? PageId { get; set; }
    public virtual int? SiteNetworkId { get; set; }
}
