/*
 * Serves a page-text report. PostFiltered loads the pages that match the site and region filter
 * and joins each one with its stored PageReport row and the text-quality pipeline statuses. It
 * marks whether the page's H1, description and title occur only once across all pages, then
 * filters and sorts the joined list in memory and hands it to the Kendo helper for paging. Update
 * and SaveMassOperation rebuild reports from pages through the page helper, overlay the requested
 * fields and merge the results through the report repository. Each action here first loads the
 * pipeline statuses through the same private helper, so status lookups and the unknown fallback
 * all draw on one list.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.Common;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using CALVIREL.Common.Extensions;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using Page = TALDAREN.API.Core.Models.Page;

namespace TALDAREN.API.Controllers
{
    /// <summary>
    /// Extends the generic dictionary controller for PageReport. The report repository, mapper,
    /// cache and Kendo helper go to the base class, while the page helper and the page and
    /// pipeline-status repositories are used only in this class.
    /// </summary>
    public class PageReportController(
        IMapper mapper,
        IKendoHelper kendoHelper,
        ICacheService cache,
        IRepository<PageReport> pageReportRepository,
        IRepository<BackPipelineStatus> backPipelineStatusRepository,
        IPageHelper pageHelper,
        IRepository<Page> pageRepository)
        : BaseDictionaryController<PageReport, PageReportDto, PageReportFilterDto>(pageReportRepository, mapper,
            cache, kendoHelper)
    {
        /// <summary>
        /// The primary constructor parameters are copied into fields, which the methods below use
        /// directly; the base class receives its own references.
        /// </summary>
        private readonly IKendoHelper _kendoHelper = kendoHelper;
        private readonly IPageHelper _pageHelper = pageHelper;
        private readonly IMapper _mapper = mapper;
        private readonly IRepository<Page> _pageRepository = pageRepository;
        private readonly IRepository<PageReport> _pageReportRepository = pageReportRepository;
        private readonly IRepository<BackPipelineStatus> _backPipelineStatusRepository = backPipelineStatusRepository;

        /// <summary>
        /// Builds the report from pages rather than from report rows. Both branches of the page
        /// loop add an entry, so before the in-memory filters there is exactly one entry per
        /// filtered page, and a page with no stored PageReport still appears, with the unknown
        /// status.
        /// </summary>
        public override async Task<IActionResult> PostFiltered([FromBody] PageReportFilterDto filter)
        {
            List<BackPipelineStatus> backPipelineStatuses =
                await GetTextQualityPipelineStatusesHelper();

            // Copies only the page-level criteria into a page filter. The report-level criteria
            // (uniqueness, presence of H1, title and description, priority, status, semantic
            // cores) are checked further down, in memory, against the joined list.
            PageFilterDto PageFilterFromFilter = new PageFilterDto()
            {
                SiteIds = filter.SiteIds,
                SiteNetworkId = filter.SiteNetworkId,
                SiteNetworkIds = filter.SiteNetworkIds,
                Towns = filter.Towns,
                HaveText = filter.HaveText,
                DateFrom = filter.DateFrom,
                DateTo = filter.DateTo,
                PeriodType = filter.PeriodType,
                Macroregions = filter.Macroregions,
                Microregions = filter.Microregions,
                CityTypes = filter.CityTypes,
                Country = filter.Country
            };

            // The same helper is used again below with the report repository and the original
            // filter.
            var pageFiltredQuery = _pageHelper.GetFilteredQuery(_pageRepository.Query(), PageFilterFromFilter);

            // Projects only the needed columns into new Page objects, and builds each nested
            // object only when its foreign key is set. The site network is placed inside Site: it
            // is the page's own network when one is set, otherwise the site's network. A page
            // without a site therefore gets Site null and loses its own network.
            var pages = await pageFiltredQuery.Select(i => new Page
            {
                Id = i.Id,
                Url = i.Url,
                PageContent = i.PageContent,
                PageContentBottom = i.PageContentBottom,
                SiteId = i.SiteId,
                PageType = i.PageType,
                HOne = i.HOne,
                PageDescription = i.PageDescription,
                PageTitle = i.PageTitle,
                Site = i.SiteId == null
                    ? null
                    : new Site
                    {
                        Id = i.Site.Id,
                        Url = i.Site.Url,
                        Town = i.Site.TownId == null
                            ? null
                            : new Town
                            {
                                Id = i.Site.Town.Id,
                                Name = i.Site.Town.Name,
                                Microregion = i.Site.Town.Microregion,
                                Macroregion = i.Site.Town.Macroregion,
                                Type = i.Site.Town.Type,
                                Country = i.Site.Town.CountryId == null
                                    ? null
                                    : new Country
                                    {
                                        Id = i.Site.Town.Country.Id,
                                        Name = i.Site.Town.Country.Name
                                    }
                            },
                        SiteNetwork = i.SiteNetworkId != null
                            ? new SiteNetwork
                            {
                                Id = i.SiteNetwork.Id,
                                Sort = i.SiteNetwork.Sort,
                                Name = i.SiteNetwork.Name
                            }
                            : i.SiteId != null && i.Site.SiteNetworkId != null
                                ? new SiteNetwork
                                {
                                    Id = i.Site.SiteNetwork.Id,
                                    Sort = i.Site.SiteNetwork.Sort,
                                    Name = i.Site.SiteNetwork.Name
                                }
                                : null
                    },
                CreatedOn = i.CreatedOn,
                CreatedBy = i.CreatedById == null
                    ? null
                    : new Employee
                    {
                        Id = i.CreatedBy.Id,
                        Client = i.CreatedBy.ClientId == null
                            ? null
                            : new BackOfficeClient
                            {
                                Name = i.CreatedBy.Client.Name
                            }
                    }
            }).ToListAsync();

            // Sets UrlName on each page in parallel. A page whose SiteNetwork property is null is
            // skipped and keeps UrlName unset.
            Parallel.ForEach(pages, page =>
            {
                if (page.SiteNetwork == null)
                {
                    return;
                }

                //Формируем Url страницы
                if (page.PageType != PageType.MainPage)
                {
                    // Non-main pages get their path from the page helper; main pages below reuse
                    // Url unchanged.
                    page.UrlName = _pageHelper.GetPageUrl(page);
                }
                else
                {
                    page.UrlName = page.Url;
                }
            });

            // Donor list: every page, not only the filtered ones, that has a site network and a
            // non-empty H1, description and title. It fills gaps in a report from another page
            // with the same Url in the same network.
            var getPages = await _pageRepository.Query()
                .Where(p => p.SiteNetworkId.HasValue && !string.IsNullOrEmpty(p.HOne) &&
                            !string.IsNullOrEmpty(p.PageDescription) && !string.IsNullOrEmpty(p.PageTitle))
                .Select(i => new Page
            {
                Id = i.Id,
                Url = i.Url,
                HOne = i.HOne,
                SiteNetworkId = i.SiteNetworkId,
                PageDescription = i.PageDescription,
                PageTitle = i.PageTitle
            }).ToListAsync();

            // Despite the variable name, the grouping keeps only the H1 values that occur exactly
            // once among all pages, so membership in the set means unique. Example: an H1 shared
            // by two pages and another H1 used by one page give a set holding only the second.
            var hOneNotUnique =
                await _pageRepository.Query().Where(i => !string.IsNullOrEmpty(i.HOne)).GroupBy(obj => obj.HOne)
                    .Where(group => group.Count() == 1)
                    .Select(group => group.Key).ToListAsync();

            // A hash set gives constant-time membership checks in the per-page loop.
            HashSet<string> hOneUniqueHashSet = new HashSet<string>(hOneNotUnique);

            // Applies the same exactly-once rule to descriptions, counted over all pages and not
            // over the filtered set.
            var descriptionNotUnique = await _pageRepository.Query().Where(i => !string.IsNullOrEmpty(i.PageDescription))
                .GroupBy(obj => obj.PageDescription)
                .Where(group => group.Count() == 1)
                .Select(group => group.Key).ToListAsync();

            HashSet<string> descriptionUniqueHashSet = new HashSet<string>(descriptionNotUnique);

            // Applies the same exactly-once rule to titles.
            var titleNotUnique = await _pageRepository.Query().Where(i => !string.IsNullOrEmpty(i.PageTitle))
                .GroupBy(obj => obj.PageTitle)
                .Where(group => group.Count() == 1)
                .Select(group => group.Key).ToListAsync();

            HashSet<string> titleUniqueHashSet = new HashSet<string>(titleNotUnique);

            var listFiltered = new List<PageReport>();
            // pagesFiltered is the same list object as pages, including any UrlName values set
            // above.
            var pagesFiltered = pages;
            // Loads the report rows for the filter, with priority and its colour, the responsible
            // employee, semantic cores and creator projected. These rows are matched to pages in
            // memory by entity type and id.
            var pageReports = await _pageHelper.GetFilteredQuery(_pageReportRepository.Query(), filter).Select(i => new PageReport
            {
                Id = i.Id,
                EntityId = i.EntityId,
                EntityType = i.EntityType,
                UniqueText = i.UniqueText,
                PriorityId = i.PriorityId,
                Priority = i.PriorityId == null ? null : new Priority
                {
                    Id = i.Priority.Id,
                    Name = i.Priority.Name,
                    Color = i.Priority.ColorId == null ? null : new HtmlColor
                    {
                        Id = i.Priority.Color.Id,
                        Name = i.Priority.Color.Name,
                        ColorValue = i.Priority.Color.ColorValue
                    }
                },
                TextQualityPipelineStatusId = i.TextQualityPipelineStatusId,
                Responsible = i.ResponsibleId != null
                    ? new Employee
                    {
                        Id = i.Responsible.Id,
                        Client = i.Responsible.ClientId == null
                            ? null
                            : new BackOfficeClient
                            {
                                Name = i.Responsible.Client.Name
                            }
                    }
                    : null,
                SemanticCores = i.SemanticCores.Select(s => new BackOfficeSemanticCore
                {
                    Id = s.Id,
                    Keywords = s.Keywords
                }).ToList(),
                CreatedOn = i.CreatedOn,
                CreatedBy = i.CreatedById == null
                    ? null
                    : new Employee
                    {
                        Id = i.CreatedBy.Id,
                        Client = i.CreatedBy.ClientId == null
                            ? null
                            : new BackOfficeClient
                            {
                                Name = i.CreatedBy.Client.Name
                            }
                    }
            }).ToListAsync();

            //Перебираем все страницы по фильтру
            var textQualityPipelineStatusUnknown =
                backPipelineStatuses.Find(p => p.Id == Constants.PipelineStatusUnknownId);

            // The unknown status found just above is null when its id is absent from the loaded
            // statuses; in that case reports that fall back to it carry no status.
            foreach (var page in pagesFiltered)
            {
                //Формируем Url страницы
                var url = _pageHelper.GetPageUrl(page);

                // The report Id is the page id. The uniqueness flags use the page's own values
                // before any gap filling, so a borrowed H1 never counts as unique. PageUrl is
                // protocol-relative, with a leading //, and PageUrlText is the same string without
                // it; both are empty when the page has no site. Example: site s and path p give
                // //s/p and s/p.
                var report = new PageReport
                {
                    Id = page.Id,
                    EntityType = _pageHelper.ConvertPageTypeToEntityType(page.PageType),
                    Site = page.Site,
                    IsHOneUnique = !string.IsNullOrEmpty(page.HOne) && hOneUniqueHashSet.Contains(page.HOne),
                    IsDecriptionUnique =
                        !string.IsNullOrEmpty(page.PageDescription) && descriptionUniqueHashSet.Contains(page.PageDescription),
                    IsTitleUnique =
                        !string.IsNullOrEmpty(page.PageTitle) && titleUniqueHashSet.Contains(page.PageTitle),
                    SiteNetwork = page.Site?.SiteNetwork,
                    HaveText = !string.IsNullOrEmpty(page.PageContent) ||
                               !string.IsNullOrEmpty(page.PageContentBottom),
                    PageName = page.Url,
                    HOne = page.HOne,
                    PageDescription = page.PageDescription,
                    PageTitle = page.PageTitle,
                    PageUrl = page.Site != null ? $"//{page.Site.Url}/{url}" : string.Empty,
                    PageUrlText = page.Site != null ? $"{page.Site.Url}/{url}" : string.Empty,
                    ReferencedEntityUrl = page.EntityUrl,
                    CreatedBy = page.CreatedBy,
                    CreatedOn = page.CreatedOn
                };
                //Ищем страницы с пустыми полями
                if (string.IsNullOrEmpty(report.HOne) || string.IsNullOrEmpty(report.PageDescription) ||
                    string.IsNullOrEmpty(report.PageTitle))
                {
                    //Ищем первую страницу, у которой заполнены все поля
                    var pageWithAllFilledFileds = getPages.Find(p =>
                        p.Url == page.Url && p.SiteNetworkId == page.Site?.SiteNetwork?.Id);

                    // A donor must match on Url and on the network id of the page's site. A page
                    // without a site or network yields a null id, which matches no donor because
                    // every donor has a network id. Only the empty fields are copied from the
                    // donor, so filled ones are kept.
                    if (pageWithAllFilledFileds != null)
                    {
                        if (string.IsNullOrEmpty(report.HOne))
                        {
                            report.HOne = pageWithAllFilledFileds.HOne;
                        }

                        if (string.IsNullOrEmpty(report.PageDescription))
                        {
                            report.PageDescription = pageWithAllFilledFileds.PageDescription;
                        }

                        if (string.IsNullOrEmpty(report.PageTitle))
                        {
                            report.PageTitle = pageWithAllFilledFileds.PageTitle;
                        }
                    }
                }

                // Matches on the entity type derived from the page type and on the page id. This
                // is a linear Find per page, so the cost grows with pages times reports.
                var pageReport = pageReports.Find(r => r.EntityType == report.EntityType && r.EntityId == page.Id);

                // With no stored report, the entry keeps default priority, responsible, text flag
                // and semantic cores, and gets the unknown status.
                if (pageReport == null)
                {
                    report.PipelineStatus = textQualityPipelineStatusUnknown;
                    listFiltered.Add(report);
                    continue;
                }

                // A status id that is null or not among the loaded statuses falls back to the
                // unknown status.
                var status = backPipelineStatuses.Find(p => p.Id == pageReport.TextQualityPipelineStatusId)
                             ?? backPipelineStatuses.Find(p => p.Id == Constants.PipelineStatusUnknownId);

                report.Id = page.Id;
                report.Priority = pageReport.Priority;
                report.Responsible = pageReport.Responsible;
                report.PipelineStatus = status;
                report.UniqueText = pageReport.UniqueText;
                report.SemanticCores = pageReport.SemanticCores;
                // Creator and creation date come from the stored report when it has them;
                // DateTime.MinValue counts as unset, so the page's own date is kept in that case.
                report.CreatedBy = pageReport.CreatedBy ?? report.CreatedBy;
                report.CreatedOn = pageReport.CreatedOn != DateTime.MinValue ? pageReport.CreatedOn : report.CreatedOn;

                listFiltered.Add(report);
            }

            // The filters below are deferred and composed, then run once at ToList; a null filter
            // field means no restriction.
            var report_filtered = listFiltered.AsEnumerable();


            //Фильтруем полученный список по необходимым полям
            if (filter.UniqueText is not null)
            {
                report_filtered = report_filtered.Where(i => filter.UniqueText == i.UniqueText);
            }

            if (filter.IsDecriptionUnique is not null)
            {
                report_filtered = report_filtered.Where(i => filter.IsDecriptionUnique == i.IsDecriptionUnique);
            }

            if (filter.IsTitleUnique is not null)
            {
                report_filtered = report_filtered.Where(i => filter.IsTitleUnique == i.IsTitleUnique);
            }

            if (filter.IsHOneUnique is not null)
            {
                report_filtered = report_filtered.Where(i => filter.IsHOneUnique == i.IsHOneUnique);
            }


            if (filter.HasHOne is not null)
            {
                // The Has flags test emptiness of the possibly gap-filled value: true keeps
                // entries with text, false keeps entries without it.
                report_filtered = report_filtered.Where(i => string.IsNullOrEmpty(i.HOne) != filter.HasHOne);
            }

            if (filter.HasTitle is not null)
            {
                report_filtered = report_filtered.Where(i => string.IsNullOrEmpty(i.PageTitle) != filter.HasTitle);
            }

            if (filter.HasDescription is not null)
            {
                report_filtered =
                    report_filtered.Where(i => string.IsNullOrEmpty(i.PageDescription) != filter.HasDescription);
            }

            if (filter.EntityType is not null)
            {
                report_filtered = report_filtered.Where(i => filter.EntityType == i.EntityType);
            }

            // Whenever this filter applies, entries without a priority are dropped.
            if (filter.PriorityIds.NeedFiltering())
            {
                report_filtered = report_filtered.Where(i => i.Priority is not null &&
                                                             filter.PriorityIds.Contains(i.Priority.Id));
            }

            // Whenever this filter applies, entries with no PipelineStatus are dropped, including
            // fallbacks to a missing unknown status.
            if (filter.TextQualityPipelineStatusIds.NeedFiltering())
            {
                report_filtered = report_filtered.Where(i => i.PipelineStatus is not null &&
                                                             filter.TextQualityPipelineStatusIds.Contains(
                                                                 i.PipelineStatus.Id));
            }

            // Keeps entries with at least one listed semantic core; an entry with no cores is
            // dropped.
            if (filter.SemanticCoreIds.NeedFiltering())
            {
                report_filtered = report_filtered.Where(i =>
                    i.SemanticCores.Any(sc => filter.SemanticCoreIds.Contains(sc.Id)));
            }

            listFiltered = report_filtered.ToList();

            // Only the first sort is inspected. Columns computed here are sorted in memory and the
            // sort list is cleared, so the request passed to the Kendo helper holds no sort.
            // Display columns are instead rewritten to a PageReport property path and left in the
            // request.
            var sort = filter.Request.Sorts.FirstOrDefault();
            if (sort != null)
            {
                switch (sort.Member)
                {
                    case "SemanticCoresToString":
                        // The sort key is each entry's keywords joined with <br/>, so entries are
                        // ordered by that joined string and the first keyword dominates.
                        listFiltered = sort.SortDirection == SortDirection.Asc
                            ? listFiltered.OrderBy(e => e.SemanticCores.Select(i => i.Keywords)
                                    .JoinWith("<br/>"))
                                .ToList()
                            : listFiltered.OrderByDescending(e => e.SemanticCores.Select(i => i.Keywords)
                                    .JoinWith("<br/>"))
                                .ToList();
                        filter.Request.Sorts.Clear();
                        break;
                    case "EntityTypeToString":
                        listFiltered = sort.SortDirection == SortDirection.Asc
                            ? listFiltered.OrderBy(e => e.EntityType.ToString()).ToList()
                            : listFiltered.OrderByDescending(e => e.EntityType.ToString()).ToList();
                        filter.Request.Sorts.Clear();
                        break;
                    // When ascending, boolean ordering puts false before true.
                    case "IsDecriptionUnique":
                        listFiltered = sort.SortDirection == SortDirection.Asc
                            ? listFiltered.OrderBy(e => e.IsDecriptionUnique).ToList()
                            : listFiltered.OrderByDescending(e => e.IsDecriptionUnique).ToList();
                        filter.Request.Sorts.Clear();
                        break;
                    case "IsTitleUnique":
                        listFiltered = sort.SortDirection == SortDirection.Asc
                            ? listFiltered.OrderBy(e => e.IsTitleUnique).ToList()
                            : listFiltered.OrderByDescending(e => e.IsTitleUnique).ToList();
                        filter.Request.Sorts.Clear();
                        break;
                    case "IsHOneUnique":
                        listFiltered = sort.SortDirection == SortDirection.Asc
                            ? listFiltered.OrderBy(e => e.IsHOneUnique).ToList()
                            : listFiltered.OrderByDescending(e => e.IsHOneUnique).ToList();
                        filter.Request.Sorts.Clear();
                        break;
                    case "TextQualityPipelineStatusName":
                        // Rewrites the member to a nested path and leaves the sort in the request
                        // for the helper.
                        filter.Request.Sorts.First().Member = "PipelineStatus.Name";
                        break;
                    case "SiteNetworkEntityLink":
                        filter.Request.Sorts.First().Member = "SiteNetwork.Sort";
                        break;
                    case "TownCountryName":
                        filter.Request.Sorts.First().Member = "Site.Town.Country.Name";
                        break;
                    case "MacroregionName":
                        filter.Request.Sorts.First().Member = "Site.Town.Macroregion.NameRus";
                        break;
                    case "MicroregionName":
                        filter.Request.Sorts.First().Member = "Site.Town.Microregion.Name";
                        break;
                    case "CityType":
                        filter.Request.Sorts.First().Member = "Site.Town.Type.Name";
                        break;
                }
            }


            // Paging and any remaining sort run over the in-memory list. The first tuple item is
            // the list of DTOs, and the second is passed to Ok as the count.
            var result = await _kendoHelper.ToDataSourceResultAsync<PageReport, PageReportDto>(listFiltered,
                filter.Request);
            return Ok<List<PageReportDto>>(result.Item1, result.Item2);
        }

        /// <summary>
        /// Returns the text-quality statuses as id and name pairs, with the list length as the
        /// count.
        /// </summary>
        [HttpGet]
        [Route("GetTextQualityPipelineStatus")]
        public async Task<IActionResult> GetTextQualityPipelineStatuses()
        {
            var items =
                (await GetTextQualityPipelineStatusesHelper())
                .ConvertAll(i => new SimpleDto { Id = i.Id, Name = i.Name });

            return Ok<List<SimpleDto>>(items, items.Count);
        }

        /// <summary>
        /// Rebuilds the current report for the page with dto.Id through the page helper instead of
        /// loading the PageReport row, overlays the fields the dto sets, and merges the result. If
        /// no report is generated, it returns 400 with a not-found message.
        /// </summary>
        [HttpPut]
        [Route("")]
        public override async Task<IActionResult> Update([FromBody] PageReportDto dto)
        {
            List<BackPipelineStatus> backPipelineStatuses =
                await GetTextQualityPipelineStatusesHelper();

            // The query is passed to GeneratePageReports without being run here; Take(1) limits it
            // to that one page.
            var pages = _pageRepository
                .Query()
                .Where(p => p.Id == dto.Id)
                .Take(1);

            var pageReportDtos = await _pageHelper.GeneratePageReports(backPipelineStatuses, pages);
            PageReportDto? pageReportDto = pageReportDtos.FirstOrDefault();

            PageReport? pageReportToEdit = pageReportDto?.MapTo<PageReport>(_mapper);

            if (pageReportToEdit is null)
            {
                return BadRequest("Отчет страницы не найден");
            }

            // A null dto field leaves the generated value untouched, and none of the branches
            // below clears a field.
            if (dto.UniqueText is not null)
            {
                pageReportToEdit.UniqueText = dto.UniqueText.Value;
            }

            if (dto.TextQualityPipelineStatusId is not null)
            {
                pageReportToEdit.TextQualityPipelineStatusId = dto.TextQualityPipelineStatusId;
            }

            if (dto.ResponsibleId is not null)
            {
                // Only the Id is filled in on the new Employee.
                pageReportToEdit.Responsible = new Employee
                {
                    Id = dto.ResponsibleId.Value
                };
            }

            // Zero or negative priority ids are ignored.
            if (dto.PriorityId is not null && dto.PriorityId > 0)
            {
                pageReportToEdit.Priority = new Priority
                {
                    Id = dto.PriorityId.Value
                };
            }

            // An empty list keeps the current semantic cores; a non-empty list replaces them, with
            // each item's Name becoming Keywords.
            if (dto.SemanticCores.Count != 0)
            {
                pageReportToEdit.SemanticCores = dto.SemanticCores.ConvertAll(s => new BackOfficeSemanticCore
                {
                    Id = s.Id,
                    Keywords = s.Name
                });
            }

            // The merged entity itself is returned, with a count of 0.
            await _pageReportRepository.MergeAsync(pageReportToEdit);

            return Ok<PageReportDto>(pageReportToEdit, 0);
        }

        /// <summary>
        /// Loads the statuses of pipeline 98 whose pipeline has a non-empty name, fetching each
        /// status's Color in the same query. The ?? ensures callers always receive a list.
        /// </summary>
        private async Task<List<BackPipelineStatus>> GetTextQualityPipelineStatusesHelper()
        {
            return await 
                _backPipelineStatusRepository
                    .Query()
                    .Where(i => !string.IsNullOrEmpty(i.Pipeline.Name) && i.Pipeline.Id == 98)
                    .Fetch(i => i.Color)
                    .ToListAsync()
                ?? new List<BackPipelineStatus>();
        }

        /// <summary>
        /// Applies one set of changes to many page reports. Pages whose ids are in ListPageReports
        /// become reports through the page helper, reports whose EntityId is not listed are
        /// dropped, and each remaining report is merged on its own. An empty id list merges nothing
        /// and still returns true.
        /// </summary>
        [HttpPut]
        [Route("EditMassOperation")]
        public async Task<IActionResult> SaveMassOperation([FromBody] PageReportMassOperationDto dto)
        {
            List<BackPipelineStatus> backPipelineStatuses =
                await GetTextQualityPipelineStatusesHelper();

            // Take caps the rows at the number of ids supplied.
            var pages = _pageRepository
                .Query()
                .Where(p => dto.ListPageReports.Contains(p.Id))
                .Take(dto.ListPageReports.Count);

            var pageReportDtos = (await _pageHelper.GeneratePageReports(backPipelineStatuses, pages))
                .Where(p => dto.ListPageReports.Contains(p.EntityId)).ToList();

            foreach (PageReportDto pageReportDto in pageReportDtos)
            {
                PageReport pageReport = pageReportDto.MapTo<PageReport>(_mapper);

                if (dto.UniqueText is not null)
                {
                    pageReport.UniqueText = dto.UniqueText.Value;
                }

                // The text-quality status changes only for a positive id.
                if (dto.TextQuality is not null && dto.TextQuality.Value > 0)
                {
                    pageReport.TextQualityPipelineStatusId = dto.TextQuality;
                }

                // A positive dto priority wins; otherwise the report's current PriorityId is used.
                // If neither is positive, Priority becomes null, so unlike Update this path can
                // clear it. Example: dto 0 with current 5 keeps 5, and dto 0 with current null
                // clears it.
                var priorityId = dto.PriorityId is not null && dto.PriorityId > 0 ? dto.PriorityId : pageReport.PriorityId;
                pageReport.Priority = priorityId is not null && priorityId > 0
                    ? new Priority
                    {
                        Id = priorityId.Value
                    }
                    : null;

                // Reports are merged one at a time, in list order, each awaited before the next.
                await _pageReportRepository.MergeAsync(pageReport);
            }

            return Ok(true);
        }
    }
}
