using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Фото модели транспорта
/// </summary>
public class TransportModelPhoto : BasePhoto
{
    public virtual EntityType EntityType { get; set; }
    public virtual int? TransportModelId { get; set; }
}
