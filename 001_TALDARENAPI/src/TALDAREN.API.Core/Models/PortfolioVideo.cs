/*
 * Named video link attached to a Portfolio, held both by object and by PortfolioId.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Видео кейса
/// </summary>
public class PortfolioVideo : BaseModel
{
    public virtual string VideoName { get; set; }
    public virtual string VideoLink { get; set; }
    public virtual Portfolio Portfolio { get; set; }
    public virtual int? PortfolioId { get; set; }
}
