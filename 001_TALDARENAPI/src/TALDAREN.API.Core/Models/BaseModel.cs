namespace TALDAREN.API.Core.Models;

/// <summary>
///     Базовая сущность
/// </summary>
public abstract class BaseModel
{
    public virtual int Id { get; set; }
}
