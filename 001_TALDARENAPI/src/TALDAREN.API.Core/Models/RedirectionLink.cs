namespace TALDAREN.API.Core.Models;

/// <summary>
///     Ссылка для редиректа
/// </summary>
public class RedirectionLink : BaseModel
{
    public virtual string OldUrl { get; set; }
    public virtual string NewUrl { get; set; }
}
