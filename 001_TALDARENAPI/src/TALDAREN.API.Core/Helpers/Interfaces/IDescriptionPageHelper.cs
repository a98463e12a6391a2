using System.Linq.Expressions;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;
using TALDAREN.DTO.KnowledgeBaseDocument;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Description pages and the knowledge-base tree that is shown alongside them in the grid.
/// </summary>
public interface IDescriptionPageHelper
{
    /// <summary>Описания страниц по фильтру грида; документы - уже выбранные документы базы знаний</summary>
    Task<IQueryable<DescriptionPage>> GetFilteredQuery(IQueryable<DescriptionPage> query, DescriptionPageInfoDto info,
        List<KnowledgeBaseDocumentForTreeListDto> documents);

    /// <summary>Выборка документа базы знаний в строку дерева и пути сортировки её полей</summary>
    (Expression<Func<KnowledgeBaseDocuments, KnowledgeBaseDocumentForTreeListDto>> selector, IEnumerable<KendoSelectorData> selectorData) CreateSelector();

    /// <summary>Строки дерева: родители, которых нет в списке, отбрасываются (строка становится корнем), отмечаются строки с потомками</summary>
    Task<List<KnowledgeBaseDocumentForTreeListDto>> FormTreeListItems(List<KnowledgeBaseDocumentForTreeListDto> documents);
}
