/*
 * Serves description pages, which link portal page addresses to knowledge-base documents, on top
 * of the generic dictionary controller base. The grid endpoint first registers any page links it
 * has not seen, then loads the filtered document list through GetModels and joins each stored page
 * to its site-map node and its document in memory before Kendo paging. GetModels is shared by the
 * grid, the redirect lookup and the document list endpoint, so all three see the same
 * request-derived document filter. Update, GetUrls and the pipeline status list work directly
 * against the repositories.
 */
using System.Linq.Expressions;
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using TALDAREN.DTO.KnowledgeBaseDocument;
using Common.Helpers;
using CALVIREL.Common.Extensions;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public class DescriptionPageController(
    IRepository<DescriptionPage> repository,
    IRepository<BackPipelineStatus> backPipelineStatusRepository,
    IRepository<KnowledgeBaseDocuments> knowledgeBaseDocumentsRepository,
    IMapper mapper,
    ICacheService cache,
    IDescriptionPageHelper descriptionPageHelper,
    IRequestFilterHelper requestFilterHelper,
    IEmployeeService employeeService,
    IKendoHelper kendoHelper)
    : BaseDictionaryController<DescriptionPage, DescriptionPageDto, DescriptionPageFilterDto>(repository, mapper, cache,
        kendoHelper)
{
    /// <summary>
    /// Same repository instance the base controller receives, kept here for this controller's own
    /// queries.
    /// </summary>
    private readonly IRepository<DescriptionPage> _descriptionPageRepository = repository;
    private readonly IRepository<BackPipelineStatus> _backPipelineStatusRepository = backPipelineStatusRepository;

    private readonly IRepository<KnowledgeBaseDocuments> _knowledgeBaseDocumentsRepository =
        knowledgeBaseDocumentsRepository;

    private readonly IMapper _mapper = mapper;
    private readonly IKendoHelper _kendoHelper = kendoHelper;
    private readonly IRequestFilterHelper _requestFilterHelper = requestFilterHelper;
    private readonly IEmployeeService _employeeService = employeeService;
    private readonly IDescriptionPageHelper _descriptionPageHelper = descriptionPageHelper;

    /// <summary>
    /// Returns one grid page of description pages for the site-map nodes in the request; Validation
    /// runs first so that pages for newly sent nodes exist before the query is read.
    /// </summary>
    [HttpPost]
    [Route("GetForGridWithInfo")]
    public async Task<IActionResult> PostFilteredWithInfo([FromBody] DescriptionPageInfoDto info)
    {
        await Validation(info.SiteMapNodes);

        var query = _descriptionPageRepository.Query();
        var documentDtos = await GetModels();

        // Duplicate links are dropped so each node is matched once; for links "/a", "/a", "/b" two
        // nodes remain and the first "/a" supplies the titles.
        var siteMapNodes = info.SiteMapNodes.DistinctBy(x => x.PageLink).ToList();

        query = await _descriptionPageHelper.GetFilteredQuery(query, info, documentDtos);
        // The helper's filter runs in the database, while the site-map match runs in memory after
        // ToListAsync and keeps pages whose stored link contains any non-empty node link, so node
        // "/a" keeps both "/a" and "/a/b".
        var descriptionPageDtoList = (await query.ToListAsync())
            .Where(i => siteMapNodes.Any(s => !string.IsNullOrEmpty(s.PageLink) && i.PageLink.Contains(s.PageLink)))
            .Select(e =>
            {
                var document = documentDtos.Find(i => i.Id == e.DocumentId);
                // Titles come from the node with exactly the same link; when there is none,
                // siteMapNode is null and Name, Section and Subsection fall back to empty strings.
                var siteMapNode = siteMapNodes.Find(i => i.PageLink == e.PageLink);
                return new DescriptionPageDto
                {
                    CreatedOn = e.CreatedOn,
                    CreatedByClientName = e.CreatedBy?.Client?.Name ?? "Робот",
                    Id = e.Id,
                    Name = siteMapNode?.Title ?? string.Empty,
                    Section = siteMapNode?.ParentTitle != "-" ? siteMapNode?.ParentTitle ?? string.Empty : string.Empty,
                    Subsection = siteMapNode?.ParentParentTitle != "-"
                        ? siteMapNode?.ParentParentTitle ?? string.Empty
                        : string.Empty,
                    DocumentId = document?.Id,
                    DocumentName = document?.Name ?? string.Empty,
                    DocumentEntityUrl = document?.EntityUrl ?? string.Empty,
                    DocumentPipelineStatusId = document?.PipelineStatusId,
                    DocumentPipelineStatusName = document?.PipelineStatusName ?? string.Empty,
                    DocumentPipelineStatusColor = document?.PipelineStatusColorHex ?? string.Empty,
                    DocumentPipelineStatusChangedOn = document?.PipelineStatusStatusChangedOn,
                    DocumentResponsibleInitials = document?.ResponsibleInitials ?? string.Empty,
                    DocumentResponsibleCardUrl = document?.ResponsibleCardUrl ?? string.Empty,
                    PriorityId = e.Priority?.Id,
                    PriorityName = e.Priority?.Name ?? string.Empty,
                    PriorityColor = e.Priority?.Color?.ColorValue ?? string.Empty,
                    PageLink = e.PageLink.StartsWith('/') ? "http://portal.example" + e.PageLink : e.PageLink
                };
            }).ToList();

        // Kendo paging, sorting and filtering apply to the in-memory list; without a filter
        // request a default request object is used.
        var result = await _kendoHelper
            .ToDataSourceResultAsync(descriptionPageDtoList, info.Filter?.Request ?? new());
        return Ok<List<DescriptionPageDto>>(result.data, result.total);
    }

    /// <summary>
    /// Loads knowledge-base documents for lookup by Id, using the filter the helper reads from the
    /// current request; the helper's selector projects rows and FormTreeListItems builds the DTOs
    /// returned.
    /// </summary>
    private async Task<List<KnowledgeBaseDocumentForTreeListDto>> GetModels()
    {
        var filter = _requestFilterHelper.GetKnowledgeBaseDocumentFilter();
        var query = _knowledgeBaseDocumentsRepository.Query();

        // When the TypeDocument list needs filtering, documents whose type is in it and documents
        // with no type are both kept.
        if (filter.TypeDocument.NeedFiltering())
            query = query.Where(t => filter.TypeDocument.Contains(t.TypeDocument.Id) || t.TypeDocument == null);

        var selector = _descriptionPageHelper.CreateSelector();
        var documents = (await _kendoHelper.ToDataSourceResultAsync(query, filter.Request, selector.selector,
            selector.selectorData)).data;
        return await _descriptionPageHelper.FormTreeListItems(documents);
    }

    /// <summary>
    /// Creates a DescriptionPage for each distinct node link that is non-empty and not yet stored,
    /// so every page on the site map can later be assigned a document.
    /// </summary>
    private async Task Validation(List<SiteMapNodeShortDto> siteMapNodes)
    {
        var listPageLinks = siteMapNodes.ConvertAll(e => e.PageLink);

        // Only Id and PageLink of pages whose link equals one of the node links are fetched; the
        // loop then skips a node when one of these links contains it.
        var pageLinks = (await _descriptionPageRepository.Query()
            .Where(e => listPageLinks.Contains(e.PageLink))
            .Select(e => new DescriptionPage { Id = e.Id, PageLink = e.PageLink })
            .ToListAsync());

        foreach (var siteMapNode in siteMapNodes.DistinctBy(x => x.PageLink))
        {
            if (string.IsNullOrEmpty(siteMapNode.PageLink) || pageLinks.Find(i =>
                    i.PageLink.Contains(siteMapNode.PageLink)) != null)
                continue;
            var newPageLinks = new DescriptionPage
            {
                PageLink = siteMapNode.PageLink
            };
            // Each new page is saved on its own with only a link; document and priority stay unset
            // until Update sets them.
            await _descriptionPageRepository.SaveAsync(newPageLinks);
        }
    }

    /// <summary>
    /// Обновить данные страницы
    /// </summary>
    /// <param name="dto">DTO страницы</param>
    /// <returns>Код выполнения запроса</returns>
    [HttpPut]
    [Route("")]
    public override async Task<IActionResult> Update(DescriptionPageDto dto)
    {
        var (isValid, result) = ValidateModel<DescriptionPage, DescriptionPageDto>(ModelState, dto);
        if (!isValid)
            return BadRequest(result);

        DescriptionPage? model;
        // New pages are mapped from the DTO and stamped with the current employee; existing pages
        // are reloaded, so on them only DocumentId and PriorityId below change.
        if (dto.IsNew)
        {
            model = dto.MapTo<DescriptionPage>(_mapper);
            model.CreatedBy = await _employeeService.GetCurrentAsync();
        }
        else
            model = await _descriptionPageRepository.GetByIdAsync(dto.Id);

        // An Id with no stored page yields BadRequest with a fixed message.
        if (model == null)
            return BadRequest("Переданы некорректные данные");

        model.DocumentId = dto.DocumentId;
        model.PriorityId = dto.PriorityId;

        await _descriptionPageRepository.SaveOrUpdateAsync(model);
        // The saved entity is returned with a total of 0.
        return Ok<DescriptionPageDto>(model, 0);
    }

    /// <summary>
    /// Получить ссылку на документ по адресу страницы
    /// </summary>
    /// <returns>Ссылка на документ</returns>
    [HttpGet]
    [Route("DescriptionByPage")]
    public async Task<IActionResult> DescriptionPageRedirect([FromHeader] string pageAdress)
    {
        // Takes the first page, by link order, whose link contains the header value; for "/a" with
        // stored "/a" and "/a/x", "/a" sorts first and is used.
        var descriptionPage = await _descriptionPageRepository.Query().Where(q => q.PageLink.Contains(pageAdress))
            .OrderBy(i => i.PageLink)
            .FirstOrDefaultAsync();

        // With no page or no document Id the lookup uses Id 0, and when no document is found the
        // response is an empty string.
        var document = (await GetModels()).Find(i => i.Id == (descriptionPage?.DocumentId).GetValueOrDefault());

        var entityUrl = document != null ? document.EntityUrl : string.Empty;

        return Ok(entityUrl);
    }

    /// <summary>
    /// Suggests stored page links for typed text taken from a header.
    /// </summary>
    [HttpGet]
    [Route("GetUrls")]
    public async Task<IActionResult> GetUrls([FromHeader] string text)
    {
        var query = _descriptionPageRepository.Query().Where(i => !string.IsNullOrEmpty(i.PageLink));
        // The header value is URL-decoded, and a second variant from CommonHelper.ChangeLayoutText
        // is matched as well as the decoded text.
        text = System.Web.HttpUtility.UrlDecode(text);
        var inverted = CommonHelper.ChangeLayoutText(text);
        if (!string.IsNullOrEmpty(text))
            query = query.Where(i => i.PageLink.Contains(text) || i.PageLink.Contains(inverted));

        // At most 10 distinct non-empty links are returned; empty text skips the filter and
        // returns the first 10.
        var data = await query.Select(i => i.PageLink).Distinct().Take(10).ToListAsync();
        return Ok(data);
    }

    [HttpGet]
    [Route("GetKnowledgeBaseDocuments")]
    public async Task<IActionResult> GetKnowladgeBaseDocumentsForList()
    {
        // Reduces the filtered documents to Id and Name; the total is the full list size.
        var models = (await GetModels()).ConvertAll(e => new SimpleDto { Id = e.Id, Name = e.Name });
        return Ok<List<SimpleDto>>(models, models.Count);
    }

    [HttpGet]
    [Route("GetPipelineStatus")]
    public async Task<IActionResult> GetPipelineStatusForList()
    {
        // Statuses of one fixed pipeline whose name is non-empty are projected to Id and Name
        // before mapping to SimpleDto.
        var models = (await _backPipelineStatusRepository
                .Query().Where(i => !string.IsNullOrEmpty(i.Pipeline.Name) && i.Pipeline.Id == 29)
                .Select(e => new BackPipelineStatus
                {
                    Id = e.Id,
                    Name = e.Name,
                })
                .ToListAsync())
            .MapToListOf<SimpleDto>(_mapper);
        return Ok<List<SimpleDto>>(models, models.Count);
    }
}
