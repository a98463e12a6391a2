using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Page addresses, page-to-entity mapping and page reports, plus grid filtering for both pages and
/// page reports.
/// </summary>
public interface IPageHelper : IFilterHelper<Page, PageFilterDto>, IFilterHelper<PageReport, PageReportFilterDto>
{
    /// <summary>Адрес страницы на сайте (от корня сайта)</summary>
    string GetPageUrl(Page page);

    /// <summary>Тип сущности, к которой относится страница этого типа</summary>
    EntityType ConvertPageTypeToEntityType(PageType pageType);

    /// <summary>Отчёты по страницам: сохранённый отчёт страницы (его Id) либо новый со статусом "неизвестно"</summary>
    Task<List<PageReportDto>> GeneratePageReports(List<BackPipelineStatus> textQualityPipelineStatuses, IQueryable<Page> pages);
}
