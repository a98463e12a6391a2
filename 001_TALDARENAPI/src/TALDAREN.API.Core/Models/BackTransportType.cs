namespace TALDAREN.API.Core.Models;

/// <summary>
///     Тип транспорта бэк-офиса
/// </summary>
public class BackTransportType : BaseModel
{
    public virtual string Name { get; set; }
}
