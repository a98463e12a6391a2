namespace TALDAREN.API.Core.Models;

/// <summary>
///     Страница
/// </summary>
public class Page : BaseModel
{
    public virtual string Url { get; set; }
    public virtual Site Site { get; set; }
    public virtual int? SiteId { get; set; }
}
