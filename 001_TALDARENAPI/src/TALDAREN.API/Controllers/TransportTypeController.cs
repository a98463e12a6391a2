/*
 * Serves a GET endpoint that returns every transport type as a DTO list, using a cache when it
 * holds one. GetAll gets a cache key built from the entity type and the method name, then reads
 * the cached list under that key. On a miss it loads all rows through the repository, maps them
 * with AutoMapper and stores the list before returning it. The constructor also passes its
 * repository, mapper and cache to the dictionary base class.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALDAREN.API.Controllers
{
    public class TransportTypeController : BaseDictionaryController
        <TALDAREN.API.Core.Models.TransportType, TALDAREN.DTO.SimpleDto, TALDAREN.DTO.BaseFilterDto>
    {
        private readonly IRepository<TransportType> _transportTypeRepository;
        private readonly CALVIREL.Common.Services.Interfaces.ICacheService _cacheService;
        private readonly TALDAREN.API.Core.Services.Interfaces.ICacheKeysService _cacheKeysService;
        private readonly AutoMapper.IMapper _mapper;
        public TransportTypeController(
            IRepository<TransportType> repository, 
            IMapper mapper, 
            CALVIREL.Common.Services.Interfaces.ICacheService cache, 
            ICacheKeysService cacheKeysService,
            IKendoHelper kendoHelper) 
            : base(repository, mapper, cache, kendoHelper)
        {
            _transportTypeRepository = repository;
            _cacheService = cache;
 _cacheKeysService = cacheKeysService;
            _mapper = mapper;
        }
        [HttpGet("TransportTypes")]
        public async Task<IActionResult> GetAll()
        {
            // The key is produced asynchronously, so it is awaited before the cache read, and only
            // its Key property is used.
            var cacheKeys = await _cacheKeysService.GetCacheKeys(
                EntityType.TransportType,
                nameof(GetAll)
            );

            var infos = _cacheService.Get<List<TransportTypeDto>>(cacheKeys.Key);

            // Only null counts as a miss, so a cached empty list is returned as it is without
            // reloading.
            if (infos == null)
            {
                var unit = await _transportTypeRepository.Query().ToListAsync();
                infos = unit.MapToListOf<TransportTypeDto>(_mapper);
                _cacheService.Set(cacheKeys.Key, infos);
            }

            return Ok(infos);
        }
    }
}
