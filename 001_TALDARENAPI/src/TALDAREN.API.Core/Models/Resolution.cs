/*
 * Target size for converted photos; width, height and photo type are all optional.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Разрешение конвертированного фото
/// </summary>
public class Resolution : BaseModel
{
    public virtual int? Width { get; set; }
    public virtual int? Height { get; set; }
    public virtual PhotoTypes? PhotoType { get; set; }
}
