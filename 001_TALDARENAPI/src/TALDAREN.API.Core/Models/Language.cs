/*
 * Language record: a name and its ISO code.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Язык
/// </summary>
public class Language : BaseModel
{
    public virtual string Name { get; set; }
    public virtual string ISOCode { get; set; }
}
