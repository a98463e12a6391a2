namespace TALDAREN.API.Core.Models;

/// <summary>
///     Сотрудник
/// </summary>
public class Employee : BaseModel
{
    public virtual string Login { get; set; }
    public virtual bool IsActive { get; set; }
    public virtual BackOfficeClient Client { get; set; }
    public virtual int? ClientId { get; set; }
}
