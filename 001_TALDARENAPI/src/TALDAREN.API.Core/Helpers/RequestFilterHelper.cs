/*
 * Reads the document type ids of the current HTTP request and builds a knowledge base document
 * filter from them, sorted by name.
 */
using Microsoft.AspNetCore.Http;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.DTO;
using TALDAREN.DTO.KnowledgeBaseDocument;

namespace TALDAREN.API.Core.Helpers;

public class RequestFilterHelper(IHttpContextAccessor httpContextAccessor) : IRequestFilterHelper
{
    private const string TypeDocumentKey = "typeDocument";

    /// <summary>Типы документов - из параметра запроса либо заголовка typeDocument; документы по имени</summary>
    public KnowledgeBaseDocumentFilterDto GetKnowledgeBaseDocumentFilter()
    {
        var request = httpContextAccessor.HttpContext?.Request;
        // The query string takes precedence, and the header is read only when the query value is
        // missing or empty. Without an HTTP context both are null.
        var value = request?.Query[TypeDocumentKey].ToString();
        if (string.IsNullOrEmpty(value))
            value = request?.Headers[TypeDocumentKey].ToString();

        return new KnowledgeBaseDocumentFilterDto
        {
            TypeDocument = (value ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                .Select(id => int.TryParse(id, out var typeId) ? typeId : 0).Where(id => id > 0).ToList(),
            Request = new DataSourceRequest { Sorts = [new SortDescriptor { Member = nameof(KnowledgeBaseDocumentForTreeListDto.Name) }] }
        };
    }
}
