using Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Тип поездки (направление заказа)
/// </summary>
public class TransportWayType : BaseModel
{
    public virtual string Name { get; set; }
    public virtual OrderType OrderType { get; set; }
}
