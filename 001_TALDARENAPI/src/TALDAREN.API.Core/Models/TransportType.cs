namespace TALDAREN.API.Core.Models;

/// <summary>
///     Тип транспорта
/// </summary>
public class TransportType : BaseModel
{
    public virtual string Name { get; set; }
}
