using TALDAREN.API.Core.Interfaces;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Клиент (контрагент) бэк-офиса, к которому привязан сотрудник
/// </summary>
public class BackOfficeClient : BaseModel, IHasPhotos
{
    public virtual string Name { get; set; }

    /// <summary>Фамилия и инициалы: "Иванов Иван Петрович" - "Иванов И. П."</summary>
    public virtual string Initials()
    {
        var parts = (Name ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
        return parts.Length == 0 ? string.Empty : string.Join(" ", parts.Take(1).Concat(parts.Skip(1).Select(p => p[0] + ".")));
    }
}
