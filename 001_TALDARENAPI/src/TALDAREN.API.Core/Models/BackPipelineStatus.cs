/*
 * Back-office pipeline status: a name plus an optional pipeline and display color, each held both
 * as an object and as an Id.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Статус воронки бэк-офиса
/// </summary>
public class BackPipelineStatus : BaseModel
{
    public virtual string Name { get; set; }
    public virtual BackPipeline Pipeline { get; set; }
    public virtual int? PipelineId { get; set; }
    public virtual HtmlColor Color { get; set; }
    public virtual int? ColorId { get; set; }
}
