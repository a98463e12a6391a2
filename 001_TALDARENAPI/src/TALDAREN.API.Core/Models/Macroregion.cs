/*
 * Macroregion with a Russian-language name and its country.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Макрорегион
/// </summary>
public class Macroregion : BaseModel
{
    public virtual string NameRus { get; set; }
    public virtual Country Country { get; set; }
}
