/*
 * Serves redirection links filtered by a RedirectionLinkFilter and caches the result for each
 * distinct filter. The key service supplies a base key for this entity and action, and the
 * filter's JSON is appended to it. On a cache miss, the helper's filter runs over the repository
 * query, and the mapped DTOs are stored before being returned.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using TALDAREN.DTO.RedirectionLink;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers
{
    public class RedirectionLinkController : BaseDictionaryController<RedirectionLink, RedirectionLinkDto, RedirectionLinkFilter>
    {
        private readonly IRepository<RedirectionLink> _redirectionLinkRepository;     
        private readonly IRedirectionLinkHelper _redirectionLinkHelper;
        private readonly ICacheService _cacheService;
        private readonly ICacheKeysService _cacheKeysService;
        private readonly IMapper _mapper;

        /// <summary>
        /// Two repositories and two cache services are injected. The later parameters go to the
        /// base controller, and the earlier ones are the ones GetAll uses.
        /// </summary>
        public RedirectionLinkController(
            IRepository<RedirectionLink> redirectionLinkRepository, 
            IRedirectionLinkHelper redirectionLinkHelper,
            ICacheService cacheService,
            ICacheKeysService cacheKeysService,
            IRepository<RedirectionLink> repository, IMapper mapper, ICacheService cache, IKendoHelper kendoHelper, IFilterHelper<RedirectionLink, BaseFilterDto>? tHelper = null) : base(repository, mapper, cache, kendoHelper, tHelper)
        {
            _redirectionLinkRepository = redirectionLinkRepository;
            _redirectionLinkHelper = redirectionLinkHelper;
            _cacheService = cacheService;
            _cacheKeysService = cacheKeysService;
            _mapper = mapper;
        }

        [HttpPost]
        [Route("GetAllRedirectionLinks")]
        public async Task<IActionResult> GetAll([FromBody] RedirectionLinkFilter filter)
        {
            var key = await _cacheKeysService.GetCacheKeys(Common.Enums.EntityType.RedirectionLink, nameof(GetAll));
            // Appending the serialized filter gives each filter combination its own entry. Filters
            // that differ in any serialized property never share a cached list, and a null filter
            // serializes as "null".
            var cacheKey = key.Key + JsonConvert.SerializeObject(filter);
            var value = _cacheService.Get<List<RedirectionLinkDto>>(cacheKey);
            // Only a null cache result triggers the database query. The mapped list is then stored
            // under the same key.
            if (value == null)
            {
                var links = await _redirectionLinkHelper.GetFilteredQuery(_redirectionLinkRepository.Query(), filter).ToListAsync();
                value = links.MapToListOf<RedirectionLinkDto>(_mapper);
                _cacheService.Set(cacheKey, value);
            }
            // The count argument is 0 here whether the list came from the cache or from the query.
            return Ok<List<RedirectionLinkDto>>(value, 0);
        }
    }
}
