/*
 * Returns a site's menu entries by finding the site's network and loading every menu entry of that
 * network, caching the mapped DTO list per site. The cache key template comes from the cache-keys
 * service for EntityType.Special and is filled with the site id. On a miss, the site is read for
 * its network id, then the menus are queried, mapped and stored under that key.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Extensions;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using TALDAREN.API.Core.Services.Interfaces;

namespace TALDAREN.API.Controllers
{
    public class SiteMenuController : BaseDictionaryController<SiteMenu, SiteMenuDto, BaseFilterDto>
    {
        private readonly IRepository<SiteMenu> _siteMenuRepository;
        private readonly IRepository<Site> _siteRepository;
        private readonly ICacheService _cacheService;
        private readonly ICacheKeysService _cacheKeysService;
        private readonly IMapper _mapper;
        public SiteMenuController(IRepository<SiteMenu> repository, IRepository<Site> siteRepository, IMapper mapper, ICacheService cache,ICacheKeysService cacheKeysService,
            IKendoHelper kendoHelper,  IFilterHelper<SiteMenu, BaseFilterDto> tHelper = null) : base(repository, mapper, cache, kendoHelper, tHelper)
        {
            this._siteMenuRepository = repository;
            this._cacheService = cache;
            this._siteRepository = siteRepository;
            this._cacheKeysService = cacheKeysService;
            this._mapper = mapper;
        }

        [HttpGet("GetMenuBySite/{siteId}")]
        public async Task<IActionResult> GetAll(int siteId)
        {
            var key = await _cacheKeysService.GetCacheKeysBySites(EntityType.Special);
            // string.Format puts siteId into the template's {0} slot, so each site gets its own
            // entry as long as the template has that slot.
            string cacheKey = string.Format(key.Key, siteId);
            var cachedResult = _cacheService.Get<List<SiteMenuDto>>(cacheKey);

            if (cachedResult == null)
            {
                // Only Id and SiteNetworkId are projected, since just the network id is needed
                // next.
                var site = await _siteRepository.Query().Where(e => e.Id == siteId).Select(e=>new Site {Id=e.Id,SiteNetworkId=e.SiteNetworkId}).FirstOrDefaultAsync();
                // Sites in one network get the same list, though each is cached under its own key.
                var result = await _siteMenuRepository.Query().Where(e => e.SiteNetworkId == site.SiteNetworkId).ToListAsync();
                cachedResult = result.MapToListOf<SiteMenuDto>(_mapper);
                // An empty list is cached as well, because only null counts as a miss.
                _cacheService.Set(cacheKey, cachedResult);
            }

            return Ok(cachedResult);
        }

    }
}
