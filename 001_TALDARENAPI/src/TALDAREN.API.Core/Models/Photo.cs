using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Фото сущности
/// </summary>
public class Photo : BasePhoto
{
    public virtual EntityType EntityType { get; set; }
    public virtual int? EntityId { get; set; }
    public virtual string IconLink { get; set; }
}
