namespace TALDAREN.API.Core.Models;

/// <summary>
///     Категория автопарка
/// </summary>
public class AutoparkCategory : BaseModel
{
    public virtual string Name { get; set; }
    public virtual Site Site { get; set; }
}
