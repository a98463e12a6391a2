namespace TALDAREN.API.Core.Models;

/// <summary>
///     Должность холдинга
/// </summary>
public class HoldingPost : BaseModel
{
    public virtual string Name { get; set; }
}
