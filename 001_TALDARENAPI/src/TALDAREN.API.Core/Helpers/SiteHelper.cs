/*
 * Reads sites and site networks for the API and creates SEO planning records for a site. GetById
 * maps a site and fills its blank attributed string fields from the network. GetSitesInSiteGroup
 * and GetSiteDictionaryDto both list a network's sites through GetSites.
 * GenerateRecordsForSubcategories finds a site by URL and saves one planning record per SEO
 * subcluster. It uses the start pipeline status and the current employee.
 */
using System.Reflection;
using AutoMapper;
using CALVIREL.Common.Extensions;
using NHibernate.Linq;
using TALDAREN.API.Core.Attributes;
using TALDAREN.API.Core.Enums;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class SiteHelper(
    IMapper mapper,
    IRepository<Site> siteRepository,
    IRepository<SiteNetwork> siteNetworkRepository,
    IRepository<TaldarenSeoSubCluster> seoSubClusterRepository,
    IRepository<TaldarenPipelineStatus> pipelineStatusRepository,
    IRepository<SeoPlanning> seoPlanningRepository,
    IEmployeeService employeeService) : ISiteHelper
{
    /// <summary>Начальный статус Seo планирования (как у TaldarenSeoSubClusterController)</summary>
    private const int SeoPlanningStartStatusId = 1;

    /// <summary>
    /// Returns the network id together with the site. Both are null when the site is not found.
    /// </summary>
    public async Task<(Site, int?)> GetSiteAndSiteGroup(int? siteId)
    {
        var site = await siteRepository.GetByIdAsync(siteId);
        return (site, site?.SiteNetworkId);
    }

    public async Task<SiteDto> GetById(int id)
    {
        // The network and town are fetched in the same query, so the fallback below reads the
        // network without a further load.
        var site = await siteRepository.Query().Fetch(s => s.SiteNetwork).Fetch(s => s.Town).FirstOrDefaultAsync(s => s.Id == id);
        if (site == null)
            return null;

        var dto = site.MapTo<SiteDto>(mapper);
        // A site without a network is returned as plain mapping.
        if (site.SiteNetwork == null)
            return dto;

        // Поля сайта и сети: пустое поле сайта берётся у сети
        foreach (var property in typeof(Site).GetProperties()
                     .Where(p => p.PropertyType == typeof(string) && p.GetCustomAttribute<SiteAndSitegroupAttribute>() != null))
        {
            // A property is copied only when SiteNetwork and SiteDto both have one of the same
            // name and the site's value is null or empty. For example, a site Phone of "" with a
            // network Phone of "x" gives the DTO "x". The network's value is copied even when it
            // is empty too.
            var networkProperty = typeof(SiteNetwork).GetProperty(property.Name);
            var dtoProperty = typeof(SiteDto).GetProperty(property.Name);
            if (networkProperty == null || dtoProperty == null || !string.IsNullOrEmpty((string)property.GetValue(site)))
                continue;

            dtoProperty.SetValue(dto, networkProperty.GetValue(site.SiteNetwork));
        }

        // These two always come from the network when one exists, whatever the property loop did.
        dto.WorkTimeDisp = site.SiteNetwork.WorkTimeDisp;
        dto.UseCanonical = site.SiteNetwork.UseCanonical;
        return dto;
    }

    public async Task<int> GetByUrl(string url)
    {
        // Surrounding blanks and trailing slashes are removed, so "shop/ " looks up "shop". The
        // result is 0 when no site has that URL.
        url = url?.Trim().TrimEnd('/');
        return await siteRepository.Query().Where(s => s.Url == url).Select(s => s.Id).FirstOrDefaultAsync();
    }

    public async Task<List<SiteInSiteGroupDto>> GetSitesInSiteGroup(int siteId)
    {
        // Only the network id is read. A missing site and a site without a network both give null
        // and an empty list.
        var siteGroupId = await siteRepository.Query().Where(s => s.Id == siteId).Select(s => s.SiteNetworkId).FirstOrDefaultAsync();
        if (siteGroupId == null)
            return [];

        return await GetSites(siteGroupId.Value);
    }

    /// <summary>
    /// Returns null when the network does not exist.
    /// </summary>
    public async Task<SiteDictionaryDto> GetSiteDictionaryDto(int siteGroupId)
    {
        var siteNetwork = await siteNetworkRepository.GetByIdAsync(siteGroupId);
        if (siteNetwork == null)
            return null;

        return new SiteDictionaryDto
        {
            SiteNetworkId = siteNetwork.Id,
            Name = siteNetwork.Name,
            Sites = await GetSites(siteGroupId)
        };
    }

    /// <summary>
    /// Each set condition narrows the query, and a null filter leaves it unchanged.
    /// </summary>
    public IQueryable<Site> GetFilteredQuery(IQueryable<Site> query, SiteFilterDto filter)
    {
        if (filter == null)
            return query;

        if (filter.SiteNetworkIds.NeedFiltering())
            query = query.Where(s => filter.SiteNetworkIds.Contains(s.SiteNetworkId.Value));

        if (filter.Towns.NeedFiltering())
            query = query.Where(s => filter.Towns.Contains(s.TownId.Value));

        if (filter.CityTypes.NeedFiltering())
            query = query.Where(s => filter.CityTypes.Contains(s.Town.Type.Id));

        return query;
    }

    /// <summary>
    /// Nothing is saved when no site has the URL. Otherwise every subcluster in the repository gets
    /// one new record, so calling this twice doubles the records.
    /// </summary>
    public async Task GenerateRecordsForSubcategories(SiteContentDto dto)
    {
        // When several sites share the URL, the one with the highest Id is used. The projection
        // reads only the id, network and town.
        var site = await siteRepository.Query().Where(s => s.Url == dto.Url).OrderByDescending(s => s.Id)
            .Select(s => new Site { Id = s.Id, SiteNetworkId = s.SiteNetworkId, TownId = s.TownId }).FirstOrDefaultAsync();
        if (site == null)
            return;

        // The status and employee are read once and shared by every record.
        var status = await pipelineStatusRepository.GetByIdAsync(SeoPlanningStartStatusId);
        var employee = await employeeService.GetCurrentAsync();
        // The projection reads only the four fields the records need.
        var subClusters = await seoSubClusterRepository.Query()
            .Select(s => new TaldarenSeoSubCluster { Id = s.Id, SeoClusterId = s.SeoClusterId, PriorityId = s.PriorityId, EmployeeId = s.EmployeeId })
            .ToListAsync();

        foreach (var subCluster in subClusters)
        {
            // One save per subcluster. References are new objects carrying only an Id.
            // MicroregionId comes from the DTO, while the town and network come from the site.
            await seoPlanningRepository.SaveAsync(new SeoPlanning
            {
                SeoSubCluster = new TaldarenSeoSubCluster { Id = subCluster.Id },
                SeoCluster = subCluster.SeoClusterId.HasValue ? new TaldarenSeoCluster { Id = subCluster.SeoClusterId.Value } : null,
                Employee = subCluster.EmployeeId.HasValue ? new Employee { Id = subCluster.EmployeeId.Value } : null,
                PriorityId = subCluster.PriorityId,
                Site = new Site { Id = site.Id },
                SiteNetwork = site.SiteNetworkId.HasValue ? new SiteNetwork { Id = site.SiteNetworkId.Value } : null,
                TownId = site.TownId,
                MicroregionId = dto.MicroregionId,
                PipelineStatus = status,
                CreatedOn = DateTime.UtcNow,
                CreatedBy = employee
            });
        }
    }

    /// <summary>
    /// Sites are ordered by Url, and the town name is read through the join.
    /// </summary>
    private Task<List<SiteInSiteGroupDto>> GetSites(int siteGroupId) =>
        siteRepository.Query().Where(s => s.SiteNetworkId == siteGroupId).OrderBy(s => s.Url)
            .Select(s => new SiteInSiteGroupDto { Id = s.Id, Url = s.Url, TownId = s.TownId, TownName = s.Town.Name })
            .ToListAsync();
}
