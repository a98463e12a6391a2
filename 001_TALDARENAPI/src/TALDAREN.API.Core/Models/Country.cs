namespace TALDAREN.API.Core.Models;

/// <summary>
///     Страна
/// </summary>
public class Country : BaseModel
{
    public virtual string Name { get; set; }
}
