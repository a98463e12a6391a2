namespace TALDAREN.API.Core.Models;

/// <summary>
///     Тип кейса
/// </summary>
public class PortfolioType : BaseModel
{
    public virtual string Name { get; set; }
    public virtual Site Site { get; set; }
}
