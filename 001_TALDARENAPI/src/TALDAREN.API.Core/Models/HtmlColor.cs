/*
 * Named color with its value kept as a string.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Цвет
/// </summary>
public class HtmlColor : BaseModel
{
    public virtual string Name { get; set; }
    public virtual string ColorValue { get; set; }
}
