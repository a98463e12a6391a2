/*
 * Builds transport-model lists for one site. A model counts as shown there when any site-data row
 * for the site or for its network marks it visible. The public lookups resolve the site's network
 * id once and turn their criteria into a model predicate. They hand that predicate to the private
 * GetModels, which loads site data, models and photos in three queries and assembles the DTOs.
 * GetFilteredQuery separately narrows a model query from a filter.
 */
using System.Linq.Expressions;
using AutoMapper;
using CALVIREL.Common.Extensions;
using NHibernate.Linq;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Модели транспорта на сайтах: модель видна на сайте, если видна в строке TransportModelSiteData сайта либо его сети
/// </summary>
public class TransportModelHelper(
    IMapper mapper,
    IRepository<TransportModel> transportModelRepository,
    IRepository<TransportModelSiteData> transportModelSiteDataRepository,
    IRepository<TransportModelPhoto> transportModelPhotoRepository,
    IRepository<Site> siteRepository,
    IRepository<Service> serviceRepository,
    IRepository<AutoparkCategory> autoparkCategoryRepository) : ITransportModelHelper
{
    public async Task<List<TransportModelDto>> GetModels(int siteId, Expression<Func<TransportModel, bool>> predicate) =>
        await GetModels(siteId, await GetSiteNetworkId(siteId), predicate);

    /// <summary>
    /// Visibility is an OR over rows. Take site 5 in network 2 with rows (model 10, site 5,
    /// visible), (model 10, network 2, temp-unable) and (model 11, network 2, hidden). That gives
    /// visible {10} and temp-unable {10}, so model 11 is dropped and model 10 is flagged.
    /// </summary>
    private async Task<List<TransportModelDto>> GetModels(int siteId, int? siteNetworkId, Expression<Func<TransportModel, bool>> predicate)
    {
        var siteData = await transportModelSiteDataRepository.Query()
            .Where(d => d.SiteId == siteId || (siteNetworkId != null && d.SiteNetworkId == siteNetworkId))
            .Select(d => new TransportModelSiteData { TransportModelId = d.TransportModelId, IsVisible = d.IsVisible, IsTempUnable = d.IsTempUnable })
            .ToListAsync();
        var visibleIds = siteData.Where(d => d.IsVisible).Select(d => d.TransportModelId.GetValueOrDefault()).Distinct().ToList();
        var tempUnableIds = siteData.Where(d => d.IsTempUnable).Select(d => d.TransportModelId.GetValueOrDefault()).ToHashSet();

        // Only models with IsBackExist above zero and at least one visible row are kept. The
        // caller's predicate is added after that, TransportType is fetched in the same query, and
        // results are sorted by Name.
        var models = await transportModelRepository.Query()
            .Where(m => m.IsBackExist > 0 && visibleIds.Contains(m.Id))
            .Where(predicate)
            .Fetch(m => m.TransportType)
            .OrderBy(m => m.Name)
            .ToListAsync();
        var modelIds = models.ConvertAll(m => m.Id);
        // Photos are the site's own, its network's, or ones bound to neither. They are ordered by
        // Sort, so each model's list below keeps that order.
        var photos = await transportModelPhotoRepository.Query()
            .Where(p => modelIds.Contains(p.TransportModelId.Value)
                        && (p.SiteId == siteId || (siteNetworkId != null && p.SiteNetworkId == siteNetworkId) || (p.SiteId == null && p.SiteNetworkId == null)))
            .OrderBy(p => p.Sort)
            .ToListAsync();

        var dtos = models.MapToListOf<TransportModelDto>(mapper);
        foreach (var dto in dtos)
        {
            // Set without a check because the model query above loaded only visible models.
            dto.IsVisibleInSite = true;
            dto.IsTempUnableInSite = tempUnableIds.Contains(dto.Id);
            dto.SiteNetworkId = siteNetworkId;
            // Uses the TransportModelPhoto to PhotoDto map, which puts the model id into EntityId.
            dto.Photos = photos.Where(p => p.TransportModelId == dto.Id).MapToListOf<PhotoDto>(mapper);
        }

        return dtos;
    }

    public async Task<List<TransportModelDto>> GetModelsByService(int siteId, Expression<Func<Service, bool>> predicate)
    {
        // Resolved here and passed to the private overload, so the site is not looked up a second
        // time.
        var siteNetworkId = await GetSiteNetworkId(siteId);
        var serviceIds = await serviceRepository.Query()
            .Where(s => s.SiteId == siteId || (siteNetworkId != null && s.SiteNetworkId == siteNetworkId))
            .Where(predicate)
            .Select(s => s.Id)
            .ToListAsync();

        // A model qualifies when any of its services is among the found ids. When no service
        // matched, no model qualifies.
        return await GetModels(siteId, siteNetworkId, m => m.Services.Any(s => serviceIds.Contains(s.Id)));
    }

    public async Task<List<TransportModelDto>> GetModelsByAutoparkCategory(int siteId, Expression<Func<AutoparkCategory, bool>> predicate)
    {
        // Categories matching the predicate are loaded with their Clusters, then flattened in
        // memory to distinct non-null cluster ids.
        var clusterIds = (await autoparkCategoryRepository.Query().Where(predicate).Fetch(c => c.Clusters).ToListAsync())
            .SelectMany(c => c.Clusters)
            .Where(c => c.ClusterId.HasValue)
            .Select(c => c.ClusterId.Value)
            .Distinct()
            .ToList();

        return await GetModels(siteId, m => clusterIds.Contains(m.BackTransportModel.ClusterTransportId.Value));
    }

    public IQueryable<TransportModel> GetFilteredQuery(IQueryable<TransportModel> query, TransportModelFilterDto filter, List<int> visibleTransportIds,
        List<int> tempUnableTransportIds, List<int?> siteTransportIds)
    {
        if (filter == null)
            return query;

        if (filter.EntityId > 0)
            query = query.Where(m => m.Id == filter.EntityId);

        // модели со строками выбранных сайтов
        if (filter.SiteIds.NeedFiltering())
            query = query.Where(m => siteTransportIds.Contains(m.Id));

        // A model passes when any of its current site-data rows belongs to one of the filter's
        // networks. Conditions stack, so the site and network filters must both hold.
        if (filter.SiteNetworkIds.NeedFiltering())
            query = query.Where(m => m.CurrentSitesData.Any(d => filter.SiteNetworkIds.Contains(d.SiteNetworkId.Value)));

        return query;
    }

    /// <summary>
    /// Yields null when the site has no network, and also when no site row comes back.
    /// </summary>
    private Task<int?> GetSiteNetworkId(int siteId) => siteRepository.Query(siteId).Select(s => s.SiteNetworkId).FirstOrDefaultAsync();
}
