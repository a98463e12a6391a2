/*
 * Pipeline status attached to a pipeline, with a color, start and end flags, a sort index, a
 * weight, to-do text and a creator.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Статус воронки
/// </summary>
public class TaldarenPipelineStatus : BaseModel
{
    public virtual string Name { get; set; }
    public virtual TaldarenPipeline Pipeline { get; set; }
    public virtual int? PipelineId { get; set; }
    public virtual HtmlColor Color { get; set; }
    public virtual int? ColorId { get; set; }
    /// <summary>
    /// IsStart and IsEnd are separate bools; this class does not keep them exclusive or limit how
    /// many statuses set them.
    /// </summary>
    public virtual bool IsStart { get; set; }
    public virtual bool IsEnd { get; set; }
    public virtual int SortIndex { get; set; }
    public virtual int Weight { get; set; }
    public virtual string ToDo { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
