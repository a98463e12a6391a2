namespace TALDAREN.API.Core.Models;

/// <summary>
///     Класс комфорта транспорта бэк-офиса
/// </summary>
public class BackTransportComfortClass : BaseModel
{
    public virtual string Name { get; set; }
}
