/*
 * Builds filtered queries over pages and saved page reports, and turns pages into report rows for
 * the grid. The page filter narrows by site, by network (directly or through the network's sites),
 * and by the page site's location, collected into one site subquery. It also narrows by text
 * presence and creation date. GeneratePageReports loads the pages with their sites and looks up
 * each page's saved report by the entity type from ConvertPageTypeToEntityType and the page id.
 * Fields without a report get defaults, and H1, title and description uniqueness is counted across
 * all pages.
 */
using CALVIREL.Common.Extensions;
using NHibernate.Linq;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.Common;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class PageHelper(IRepository<Page> pageRepository, IRepository<PageReport> pageReportRepository, IRepository<Site> siteRepository) : IPageHelper
{
    /// <summary>
    /// Trims slashes at both ends and prefixes one, so "about/" gives "/about", and a null Url
    /// gives "/" because null?.Trim is null and "/" + null is "/".
    /// </summary>
    public string GetPageUrl(Page page) => "/" + page.Url?.Trim('/');

    /// <summary>
    /// Reports are keyed by this entity type, so a page type that should have its own reports needs
    /// an arm here. Every other type falls back to EntityType.Page.
    /// </summary>
    public EntityType ConvertPageTypeToEntityType(PageType pageType) => pageType switch
    {
        PageType.Service => EntityType.Service,
        PageType.PortfolioType => EntityType.PortfolioType,
        PageType.Portfolio => EntityType.Portfolio,
        PageType.AutoparkCategory => EntityType.AutoparkCategory,
        PageType.TransportModel => EntityType.TransportModel,
        PageType.RegionPage => EntityType.RegionPage,
        PageType.PricePage => EntityType.PricePage,
        _ => EntityType.Page
    };

    public IQueryable<Page> GetFilteredQuery(IQueryable<Page> query, PageFilterDto filter)
    {
        // A null filter leaves the query unchanged.
        if (filter == null)
            return query;

        if (filter.SiteIds.NeedFiltering())
            query = query.Where(p => filter.SiteIds.Contains(p.SiteId.Value));

        // Merges the id list with the single id. SiteNetworkIds [3] and SiteNetworkId 5 give [3,
        // 5], while a null or zero SiteNetworkId adds nothing, because a null nullable compared
        // with > 0 is false.
        var siteNetworkIds = (filter.SiteNetworkIds ?? []).Concat(filter.SiteNetworkId > 0 ? [filter.SiteNetworkId.Value] : []).ToList();
        if (siteNetworkIds.NeedFiltering())
        {
            // Left as a query, not loaded, so it is composed into the page query as a subquery. A
            // page matches if it belongs to a network directly or its site does.
            var networkSites = siteRepository.Query().Where(s => siteNetworkIds.Contains(s.SiteNetworkId.Value)).Select(s => s.Id);
            query = query.Where(p => siteNetworkIds.Contains(p.SiteNetworkId.Value) || networkSites.Contains(p.SiteId.Value));
        }

        // Город, регионы, тип города и страна - у сайта страницы
        var sites = siteRepository.Query();
        // The site subquery is applied only when a location condition was set. Applying it always
        // would drop pages that have no site. The conditions below all apply to the same site, so
        // they combine with AND.
        var bySite = false;
        if (filter.Towns.NeedFiltering())
        {
            sites = sites.Where(s => filter.Towns.Contains(s.TownId.Value));
            bySite = true;
        }

        if (filter.Microregions.NeedFiltering())
        {
            sites = sites.Where(s => filter.Microregions.Contains(s.Town.MicroregionId.Value));
            bySite = true;
        }

        if (filter.Macroregions.NeedFiltering())
        {
            sites = sites.Where(s => filter.Macroregions.Contains(s.Town.Macroregion.Id));
            bySite = true;
        }

        if (filter.CityTypes.NeedFiltering())
        {
            sites = sites.Where(s => filter.CityTypes.Contains(s.Town.Type.Id));
            bySite = true;
        }

        if (filter.Country > 0)
        {
            sites = sites.Where(s => s.Town.CountryId == filter.Country);
            bySite = true;
        }

        if (bySite)
        {
            var siteIds = sites.Select(s => s.Id);
            query = query.Where(p => siteIds.Contains(p.SiteId.Value));
        }

        // Spelled as explicit null and empty comparisons so the query matches HaveText in
        // GeneratePageReports, where either content field being non-empty is enough.
        if (filter.HaveText)
            query = query.Where(p => (p.PageContent != null && p.PageContent != "") || (p.PageContentBottom != null && p.PageContentBottom != ""));

        // DateFrom and DateTo are both inclusive bounds on CreatedOn.
        if (filter.DateFrom.HasValue)
            query = query.Where(p => p.CreatedOn >= filter.DateFrom.Value);

        if (filter.DateTo.HasValue)
            query = query.Where(p => p.CreatedOn <= filter.DateTo.Value);

        return query;
    }

    /// <summary>
    ///     Сохранённые отчёты по условиям, которые страница без отчёта не выполняет; остальное фильтрует PageReportController после слияния со страницами
    /// </summary>
    public IQueryable<PageReport> GetFilteredQuery(IQueryable<PageReport> query, PageReportFilterDto filter)
    {
        // A null filter leaves the query unchanged.
        if (filter == null)
            return query;

        if (filter.EntityType.HasValue)
            query = query.Where(r => r.EntityType == filter.EntityType.Value);

        if (filter.PriorityIds.NeedFiltering())
            query = query.Where(r => filter.PriorityIds.Contains(r.PriorityId.Value));

        // A report matches when any one of its semantic cores is in the list.
        if (filter.SemanticCoreIds.NeedFiltering())
            query = query.Where(r => r.SemanticCores.Any(s => filter.SemanticCoreIds.Contains(s.Id)));

        return query;
    }

    public async Task<List<PageReportDto>> GeneratePageReports(List<BackPipelineStatus> textQualityPipelineStatuses, IQueryable<Page> pages)
    {
        var result = new List<PageReportDto>();
        // Fetch loads each page's Site in the same query, so the URL and network fallback below
        // read it without a further load.
        foreach (var page in await pages.Fetch(p => p.Site).ToListAsync())
        {
            var entityType = ConvertPageTypeToEntityType(page.PageType);
            // Runs one report query per page. When no report exists, the row gets Id 0, UniqueText
            // false, no priority or responsible person, the unknown pipeline status and CreatedOn
            // set to now.
            var report = await pageReportRepository.Query().FirstOrDefaultAsync(r => r.EntityType == entityType && r.EntityId == page.Id);
            var statusId = report?.TextQualityPipelineStatusId ?? Constants.PipelineStatusUnknownId;
            var url = GetPageUrl(page);

            // PageUrl is protocol-relative and PageUrlText is the same without the slashes. Site
            // Url "shop" with page Url "contacts/" gives "//shop/contacts" and "shop/contacts".
            // Each IsUnique call below adds a count query per page.
            result.Add(new PageReportDto
            {
                Id = report?.Id ?? 0,
                EntityId = page.Id,
                EntityType = entityType,
                SiteId = page.SiteId,
                SiteNetworkId = page.SiteNetworkId ?? page.Site?.SiteNetworkId,
                PageName = page.Url,
                PageUrl = page.Site != null ? $"//{page.Site.Url}{url}" : string.Empty,
                PageUrlText = page.Site != null ? $"{page.Site.Url}{url}" : string.Empty,
                ReferencedEntityUrl = page.EntityUrl,
                HOne = page.HOne,
                PageTitle = page.PageTitle,
                PageDescription = page.PageDescription,
                HaveText = !string.IsNullOrEmpty(page.PageContent) || !string.IsNullOrEmpty(page.PageContentBottom),
                IsHOneUnique = await IsUnique(page.HOne, p => p.HOne == page.HOne),
                IsTitleUnique = await IsUnique(page.PageTitle, p => p.PageTitle == page.PageTitle),
                IsDecriptionUnique = await IsUnique(page.PageDescription, p => p.PageDescription == page.PageDescription),
                UniqueText = report?.UniqueText ?? false,
                PriorityId = report?.PriorityId,
                ResponsibleId = report?.ResponsibleId,
                TextQualityPipelineStatusId = textQualityPipelineStatuses.Find(s => s.Id == statusId)?.Id ?? statusId,
                SemanticCores = report?.SemanticCores.Select(s => new SimpleDto { Id = s.Id, Name = s.Keywords }).ToList() ?? [],
                CreatedOn = report?.CreatedOn ?? DateTime.UtcNow
            });
        }

        return result;
    }

    /// <summary>
    /// An empty value is never unique. Otherwise a value counts as unique only when exactly one
    /// page in the whole repository has it, so two pages sharing a title both get false.
    /// </summary>
    private async Task<bool> IsUnique(string value, System.Linq.Expressions.Expression<Func<Page, bool>> same) =>
        !string.IsNullOrEmpty(value) && await pageRepository.Query().CountAsync(same) == 1;
}
