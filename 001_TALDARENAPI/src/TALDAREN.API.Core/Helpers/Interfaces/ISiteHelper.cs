using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Sites and their groups (networks): lookup by id or url, network defaults, dictionaries, and the
/// records a new site needs.
/// </summary>
public interface ISiteHelper : IFilterHelper<Site, SiteFilterDto>
{
    /// <summary>Сайт и Id его группы (сети) сайтов; для сайта, которого нет, - (null, null)</summary>
    Task<(Site, int?)> GetSiteAndSiteGroup(int? siteId);

    /// <summary>Данные сайта для сайтов сети: пустые поля сайта заполнены полями его сети</summary>
    Task<SiteDto> GetById(int id);

    /// <summary>Id сайта по адресу, 0 - нет такого сайта</summary>
    Task<int> GetByUrl(string url);

    /// <summary>Сайты той же группы (сети), что и сайт <paramref name="siteId" /></summary>
    Task<List<SiteInSiteGroupDto>> GetSitesInSiteGroup(int siteId);

    /// <summary>Справочник сайтов группы (сети) сайтов</summary>
    Task<SiteDictionaryDto> GetSiteDictionaryDto(int siteGroupId);

    /// <summary>Записи нового сайта в разрезах, которые ведутся по сайтам: Seo планирование по каждому подкластеру</summary>
    Task GenerateRecordsForSubcategories(SiteContentDto site);
}
