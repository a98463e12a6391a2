/*
 * Page description grid. Each row holds a page link with its section and subsection, an optional
 * document (name, link, pipeline status with colour and change time, responsible) and a priority.
 * The filter narrows rows by document presence, priority and status, and the info request pairs
 * that filter with the portal menu nodes the rows are built from.
 */
namespace TALDAREN.DTO;

public class DescriptionPageDto : BaseDto
{
    public string PageLink { get; set; }

    public string Name { get; set; }

    public string Section { get; set; }

    public string Subsection { get; set; }

    /// <summary>
    /// Nullable, like the status Id and its change time, so a row can exist without a document.
    /// </summary>
    public int? DocumentId { get; set; }

    public string DocumentName { get; set; }

    public string DocumentEntityUrl { get; set; }

    public int? DocumentPipelineStatusId { get; set; }

    public string DocumentPipelineStatusName { get; set; }

    public string DocumentPipelineStatusColor { get; set; }

    public DateTime? DocumentPipelineStatusChangedOn { get; set; }

    public string DocumentResponsibleInitials { get; set; }

    public string DocumentResponsibleCardUrl { get; set; }

    public int? PriorityId { get; set; }

    public string PriorityName { get; set; }

    public string PriorityColor { get; set; }

    public DateTime CreatedOn { get; set; }

    public string CreatedByClientName { get; set; }
}

public class DescriptionPageFilterDto : BaseFilterDto
{
    /// <summary>Только страницы без документа</summary>
    public bool? WithoutDocument { get; set; }

    /// <summary>
    /// Lists of Ids; being reference types, they are null when the request omits them.
    /// </summary>
    public List<int> PriorityIds { get; set; }

    public List<int> DocumentPipelineStatusIds { get; set; }
}

/// <summary>
///     Запрос грида описаний страниц: пункты меню портала, по которым строятся строки, и фильтр грида
/// </summary>
public class DescriptionPageInfoDto
{
    public DescriptionPageFilterDto Filter { get; set; }

    public List<SiteMapNodeShortDto> SiteMapNodes { get; set; } = new();
}
