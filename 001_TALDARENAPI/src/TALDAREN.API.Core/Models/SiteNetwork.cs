namespace TALDAREN.API.Core.Models;

/// <summary>
///     Сеть сайтов
/// </summary>
public class SiteNetwork : BaseModel
{
    public virtual string Name { get; set; }
}
