/*
 * Cache key record tagged by entity type and method name.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Ключ кеша
/// </summary>
public class CacheKeys : BaseModel
{
    public virtual EntityType Type { get; set; }
    public virtual string Method { get; set; }
    public virtual string Key { get; set; }
}
