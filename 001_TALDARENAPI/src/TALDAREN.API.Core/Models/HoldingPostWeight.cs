/*
 * Weight assigned to a holding post, with the post held both by object and by Id, and the creating
 * employee.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Вес должности холдинга
/// </summary>
public class HoldingPostWeight : BaseModel
{
    public virtual HoldingPost HoldingPost { get; set; }
    public virtual int? HoldingPostId { get; set; }
    public virtual int Weight { get; set; }
    public virtual Employee CreatedBy { get; set; }
}
