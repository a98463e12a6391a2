namespace TALDAREN.API.Core.Models;

/// <summary>
///     Базовое конвертированное фото
/// </summary>
public abstract class BaseConvertedPhoto : BaseModel
{
    public virtual string Name { get; set; }
    public virtual int? PhotoId { get; set; }
}
