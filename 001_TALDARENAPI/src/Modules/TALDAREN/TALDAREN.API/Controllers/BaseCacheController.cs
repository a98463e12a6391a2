/*
 * Removes cached per-site entries after an entity changes, on top of the dictionary controller's
 * CRUD and combo-box caching. InvalidateCacheByEntity loads the changed portfolio or service to
 * learn its site and site network, asks the cache-keys service for the key pattern, and passes
 * both to InvalidateCache. InvalidateCache formats that pattern with one site id, or with the id
 * of every site in the network. No filter helper is passed to the base, so the inherited Filtered
 * endpoint does no filtering.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using TALDAREN.DTO.Cache;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public abstract class BaseCacheController<T, TDto, TFilter>(
        IRepository<T> repository,
        IMapper mapper,
        ICacheService cache,
        IRepository<Portfolio> portfolioRepository,
        IRepository<Service> serviceRepository,
        ICacheKeysService cacheKeysService,
        IKendoHelper kendoHelper,
        IRepository<Site> siteRepository)
    : BaseDictionaryController<T, TDto, TFilter>(repository, mapper, cache, kendoHelper)
    where T : BaseModel
    where TDto : BaseDto
    where TFilter : BaseFilterDto
{
    /// <summary>Удаляет из кеша записи с ключом <see cref="ClearCacheResponseDto.CacheKey" /> для сайта либо для всех сайтов сети.</summary>
    protected async Task InvalidateCache(ClearCacheResponseDto dto)
    {
        //пытаемся очистить для конкретного сайта по сайту
        if (dto.SiteId > 0)
            Cache.Remove(string.Format(dto.CacheKey, dto.SiteId));
        else if (dto.SiteNetworkId > 0)
        {
            //пытаемся очистить для конкретного сайта по сети
            var sites = await siteRepository.Query().Where(s => s.SiteNetworkId == dto.SiteNetworkId).Select(s => s.Id).ToListAsync();
            foreach (var site in sites)
            {
                Cache.Remove(string.Format(dto.CacheKey, site));
            }
        }
    }

    /// <summary>
    /// Ids of 0 or less are ignored. Only News and Service are handled; any other entity type
    /// fetches its keys and then does nothing.
    /// </summary>
    protected async Task InvalidateCacheByEntity(EntityType entityType, int entityId)
    {
        if (entityId <= 0)
            return;

        var keys = await cacheKeysService.GetCacheKeysBySites(entityType);

        switch (entityType)
        {
            case EntityType.News:
                var portfolio = await portfolioRepository.GetByIdAsync(entityId);
                if (portfolio != null)
                    await InvalidateCache(new() { SiteId = portfolio.SiteId, SiteNetworkId = portfolio.SiteNetworkId, CacheKey = keys.Key});
                break;
            case EntityType.Service:
                var service = await serviceRepository.GetByIdAsync(entityId);
                if (service != null)
                    await InvalidateCache(new() { SiteId = service.SiteId, SiteNetworkId = service.SiteNetworkId, CacheKey = keys.Key });
                break;
        }
    }
}
