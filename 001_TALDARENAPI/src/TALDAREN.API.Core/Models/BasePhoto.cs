/*
 * Abstract base for photo records: a conversion flag, a file name and an optional photo type.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Базовое фото
/// </summary>
public abstract class BasePhoto : BaseModel
{
    public virtual bool IsConverted { get; set; }
    public virtual string PhotoName { get; set; }
    public virtual PhotoTypes? PhotoType { get; set; }
}
