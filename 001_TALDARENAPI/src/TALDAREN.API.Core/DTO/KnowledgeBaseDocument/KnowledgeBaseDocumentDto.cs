/*
 * Shapes for a knowledge base tree grid: a filter by document type Ids, and a row that carries its
 * parent row, a child flag, type, pipeline status and responsible.
 */
namespace TALDAREN.DTO.KnowledgeBaseDocument;

public class KnowledgeBaseDocumentFilterDto : BaseFilterDto
{
    public List<int> TypeDocument { get; set; }
}

/// <summary>
///     Документ базы знаний - строка дерева (TreeList): ParentId - строка-родитель в том же списке
/// </summary>
public class KnowledgeBaseDocumentForTreeListDto : BaseDto
{
    public string Name { get; set; }

    public string EntityUrl { get; set; }

    public int? ParentId { get; set; }

    public bool HasChildren { get; set; }

    public int? TypeDocumentId { get; set; }

    public int? PipelineStatusId { get; set; }

    public string PipelineStatusName { get; set; }

    public string PipelineStatusColorHex { get; set; }

    /// <summary>
    /// Not nullable, unlike PipelineStatusId, so a row without a status still carries DateTime's
    /// default value here.
    /// </summary>
    public DateTime PipelineStatusStatusChangedOn { get; set; }

    public int? ResponsibleId { get; set; }

    public string ResponsibleInitials { get; set; }

    public string ResponsibleCardUrl { get; set; }
}
