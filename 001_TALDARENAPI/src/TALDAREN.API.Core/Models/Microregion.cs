/*
 * Microregion with a name, its country and the macroregion it belongs to.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Микрорегион
/// </summary>
public class Microregion : BaseModel
{
    public virtual string Name { get; set; }
    public virtual Country Country { get; set; }
    public virtual Macroregion Macroregion { get; set; }
}
