/*
 * Named pipeline bound to an entity type, with its creator and creation time.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Воронка
/// </summary>
public class TaldarenPipeline : BaseModel
{
    public virtual string Name { get; set; }
    public virtual EntityType Type { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
