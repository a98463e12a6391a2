namespace TALDAREN.API.Core.Models;

/// <summary>
///     Воронка бэк-офиса
/// </summary>
public class BackPipeline : BaseModel
{
    public virtual string Name { get; set; }
}
