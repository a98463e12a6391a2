/*
 * Knowledge base document that forms a tree through Parent/ParentId, with a type, a pipeline
 * status and the time that status changed, and a responsible employee.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Документ базы знаний
/// </summary>
public class KnowledgeBaseDocuments : BaseModel
{
    public virtual string Name { get; set; }
    public virtual string EntityUrl { get; set; }
    public virtual KnowledgeBaseDocuments Parent { get; set; }
    public virtual int? ParentId { get; set; }
    public virtual KnowledgeBaseDocumentType TypeDocument { get; set; }
    public virtual BackPipelineStatus PipelineStatus { get; set; }
    public virtual int? PipelineStatusId { get; set; }
    /// <summary>
    /// This is non-nullable, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public virtual DateTime PipelineStatusChangedOn { get; set; }
    public virtual Employee Responsible { get; set; }
    public virtual int? ResponsibleId { get; set; }
}
