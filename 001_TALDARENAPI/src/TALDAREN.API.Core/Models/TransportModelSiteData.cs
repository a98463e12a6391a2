namespace TALDAREN.API.Core.Models;

/// <summary>
///     Данные модели транспорта на сайте
/// </summary>
public class TransportModelSiteData : BaseModel
{
    public virtual Site Site { get; set; }
    public virtual int? SiteId { get; set; }
}
