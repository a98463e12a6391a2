namespace TALDAREN.API.Core.Models;

/// <summary>
///     Карточка (клиент) бэк-офиса, к которой привязан сотрудник
/// </summary>
public class BackOfficeClient : BaseModel
{
    public virtual string Name { get; set; }
}
