namespace TALDAREN.API.Core.Models;

/// <summary>
///     Сотрудник
/// </summary>
public class Employee : BaseModel
{
    public virtual string Login { get; set; }
    public virtual bool IsActive { get; set; }
    /// <summary>Хеш пароля (формат ASP.NET Core Identity PasswordHasher)</summary>
    public virtual string PasswordHash { get; set; }
    /// <summary>Карточка сотрудника в бэк-офисе</summary>
    public virtual BackOfficeClient Client { get; set; }
    public virtual int? ClientId { get; set; }
}
