/*
 * Builds the description page grid query and the knowledge base document tree beside it.
 * GetFilteredQuery keeps pages with no document or with one of the given documents, then applies
 * the filter's flag and lists and eager-loads related data. CreateSelector gives a projection of
 * documents into tree rows plus per-column expressions, and FormTreeListItems repairs parent links
 * and child flags in the projected rows.
 */
using System.Linq.Expressions;
using CALVIREL.Common.Extensions;
using NHibernate.Linq;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;
using TALDAREN.DTO.KnowledgeBaseDocument;

namespace TALDAREN.API.Core.Helpers;

public class DescriptionPageHelper : IDescriptionPageHelper
{
    /// <summary>
    ///     Фильтр грида описаний: без документа, по приоритетам, по статусам документов; документ должен быть среди выбранных документов
    /// </summary>
    public Task<IQueryable<DescriptionPage>> GetFilteredQuery(IQueryable<DescriptionPage> query, DescriptionPageInfoDto info,
        List<KnowledgeBaseDocumentForTreeListDto> documents)
    {
        var documentIds = documents.ConvertAll(d => d.Id);
        // Pages with no document always pass this step; pages tied to a document outside the list
        // are dropped.
        query = query.Where(p => p.DocumentId == null || documentIds.Contains(p.DocumentId.Value));

        var filter = info?.Filter;
        // WithoutDocument narrows further to pages with no document at all.
        if (filter?.WithoutDocument == true)
            query = query.Where(p => p.DocumentId == null);

        if (filter?.PriorityIds.NeedFiltering() == true)
            query = query.Where(p => filter.PriorityIds.Contains(p.Priority.Id));

        if (filter?.DocumentPipelineStatusIds.NeedFiltering() == true)
        {
            // Status ids are matched in memory against the given documents, because the status is
            // read from the document rows, not from the page.
            var statusDocumentIds = documents.Where(d => d.PipelineStatusId.HasValue && filter.DocumentPipelineStatusIds.Contains(d.PipelineStatusId.Value))
                .Select(d => d.Id).ToList();
            // A page without a document cannot match this list, so choosing statuses leaves out
            // pages with no document.
            query = query.Where(p => statusDocumentIds.Contains(p.DocumentId.Value));
        }

        // Eager-loads priority with its color and the creator with its client in the same query.
        query = query.Fetch(p => p.Priority).ThenFetch(p => p.Color).Fetch(p => p.CreatedBy).ThenFetch(e => e.Client);
        return Task.FromResult(query);
    }

    public (Expression<Func<KnowledgeBaseDocuments, KnowledgeBaseDocumentForTreeListDto>> selector, IEnumerable<KendoSelectorData> selectorData) CreateSelector()
    {
        Expression<Func<KnowledgeBaseDocuments, KnowledgeBaseDocumentForTreeListDto>> selector = d => new KnowledgeBaseDocumentForTreeListDto
        {
            Id = d.Id,
            Name = d.Name,
            EntityUrl = d.EntityUrl,
            ParentId = d.ParentId,
            TypeDocumentId = d.TypeDocument.Id,
            PipelineStatusId = d.PipelineStatusId,
            PipelineStatusName = d.PipelineStatus.Name,
            PipelineStatusColorHex = d.PipelineStatus.Color.ColorValue,
            PipelineStatusStatusChangedOn = d.PipelineStatusChangedOn,
            ResponsibleId = d.ResponsibleId,
            ResponsibleInitials = d.Responsible.Client.Name
        };

        // Each entry pairs a DTO property name with the source expression for that column, e.g.
        // ResponsibleInitials maps to the responsible's client name.
        var selectorData = new List<KendoSelectorData>
        {
            Data(nameof(KnowledgeBaseDocumentForTreeListDto.PipelineStatusName), d => d.PipelineStatus.Name),
            Data(nameof(KnowledgeBaseDocumentForTreeListDto.PipelineStatusStatusChangedOn), d => d.PipelineStatusChangedOn),
            Data(nameof(KnowledgeBaseDocumentForTreeListDto.ResponsibleInitials), d => d.Responsible.Client.Name),
            Data(nameof(KnowledgeBaseDocumentForTreeListDto.TypeDocumentId), d => d.TypeDocument.Id)
        };

        return (selector, selectorData);
    }

    public Task<List<KnowledgeBaseDocumentForTreeListDto>> FormTreeListItems(List<KnowledgeBaseDocumentForTreeListDto> documents)
    {
        var ids = documents.Select(d => d.Id).ToHashSet();
        foreach (var document in documents)
        {
            // A parent outside the loaded set is cleared, so the document shows as a root.
            if (document.ParentId.HasValue && !ids.Contains(document.ParentId.Value))
                document.ParentId = null;

            // Scans the whole list for each document, so the loop grows quadratically with list
            // size.
            document.HasChildren = documents.Exists(d => d.ParentId == document.Id);
            // The full name projected by the selector is replaced by initials computed through a
            // BackOfficeClient built only for that call.
            document.ResponsibleInitials = new BackOfficeClient { Name = document.ResponsibleInitials }.Initials();
        }

        return Task.FromResult(documents);
    }

    private static KendoSelectorData Data<TValue>(string propertyName, Expression<Func<KnowledgeBaseDocuments, TValue>> expression) => new(propertyName, expression);
}
