namespace TALDAREN.API.Core.Models;

/// <summary>
///     Марка транспорта бэк-офиса
/// </summary>
public class BackTransportManufacturer : BaseModel
{
    public virtual string Name { get; set; }
}
