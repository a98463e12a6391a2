namespace TALDAREN.API.Core.Models;

/// <summary>
///     Тип населённого пункта
/// </summary>
public class CityType : BaseModel
{
    public virtual string Name { get; set; }
}
