/*
 * Serves two read-only Language lists using the cache-aside pattern: look up a cache key, return
 * the cached value if present, otherwise query the repository and store the result. Keys come from
 * ICacheKeysService per EntityType.Language and the action name, so the code list and the
 * SimpleDto list are cached separately.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers
{
    public class LanguageController(
        IMapper mapper,
        ICacheService cache,
        ICacheKeysService cacheKeysService,
        IRepository<Language> languageRepository)
        : BaseController(mapper)
    {
        private readonly IRepository<Language> _languageRepository = languageRepository;
        private readonly ICacheService _cache = cache;
        private readonly ICacheKeysService _cacheKeysService = cacheKeysService;
        private readonly IMapper _mapper = mapper;

        [HttpGet("GetLanguageCodes")]
        [ProducesResponseType(typeof(List<string>), 200)]
        public async Task<IActionResult> GetLanguageCodes()
        {
            var keys = await _cacheKeysService.GetCacheKeys(EntityType.Language, nameof(GetLanguageCodes));
            var codes = _cache.Get<List<string>>(keys.Key);
            // Only null counts as a miss. An empty list from the database is cached and served
            // as-is until the key is cleared.
            if (codes is null)
            {
                // The projection runs in the database, so only ISOCode values are fetched.
                codes = await _languageRepository.Query().Select(e => e.ISOCode).ToListAsync();
                _cache.Set(keys.Key, codes);
            }

            return Ok(codes, typeof(List<string>));
        }

        [HttpGet]
        [Route("ForList")]
        public async Task<IActionResult> GetForList()
        {
            var keys = await _cacheKeysService.GetCacheKeys(EntityType.Language, nameof(GetForList));
            var list = _cache.Get<List<SimpleDto>>(keys.Key);
            if (list is null)
            {
                 // Projects to a Language holding just Id and Name before mapping, so every other
                 // property reaches the mapper at its default value.
                 list = (await _languageRepository.Query()
                    .Select(e => new Language { Id = e.Id, Name = e.Name})
                    .ToListAsync())
                    .MapToListOf<SimpleDto>(_mapper);
                 _cache.Set(keys.Key, list);
            }

            return Ok<List<SimpleDto>>(list, list.Count);
        }
    }
}
