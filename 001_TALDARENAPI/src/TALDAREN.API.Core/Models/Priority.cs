/*
 * Named priority with a display color, held both by object and by ColorId.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Приоритет
/// </summary>
public class Priority : BaseModel
{
    public virtual string Name { get; set; }
    public virtual HtmlColor Color { get; set; }
    public virtual int? ColorId { get; set; }
}
