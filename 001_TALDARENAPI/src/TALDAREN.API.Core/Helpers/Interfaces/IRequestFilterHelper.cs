using TALDAREN.DTO.KnowledgeBaseDocument;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Builds knowledge-base filters from the current HTTP request.
/// </summary>
public interface IRequestFilterHelper
{
    /// <summary>Фильтр документов базы знаний из текущего запроса (параметр или заголовок typeDocument: Id типов через запятую)</summary>
    KnowledgeBaseDocumentFilterDto GetKnowledgeBaseDocumentFilter();
}
