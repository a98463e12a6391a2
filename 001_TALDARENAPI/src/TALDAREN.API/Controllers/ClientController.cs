/*
 * Exposes HTTP endpoints for client records on top of a generic dictionary controller, reading and
 * writing through repositories and helpers. Site listings are served from a cache keyed per site,
 * and the cache is filled from the client helper only on a miss. Creation stores a bare client and
 * returns its id, and later edits go through validation and the helper's save-or-update. Deletion
 * is refused while any portfolio references the client; otherwise the client's stored photo files
 * are removed before the entity. The filtered endpoint pages a projected query and then attaches
 * photos to the returned page in one extra query.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using TALDAREN.DTO.Code;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TALDAREN.API.Controllers
{
    public class ClientController : BaseDictionaryController<Client, ClientDto, ClientFilterDto>
    {
        private readonly IClientHelper _clientHelper;
        private readonly IRepository<Client> _clientRepository;
        private readonly IRepository<Portfolio> _portfolioRepository;
        private readonly IRepository<Photo> _photoRepository;
        private readonly ICacheKeysService _cacheKeysService;
        private readonly IMtsCloudFileStorageService _mtsCloudFileStorageService;
        private readonly IMapper _mapper;
        private readonly IEmployeeService _employeeService;
        private readonly ISiteHelper _siteHelper;
        private readonly IKendoHelper _kendoHelper;

        public ClientController(IRepository<Client> repository, IRepository<Portfolio> portfolioRepository, IRepository<Photo> photoRepository,
            IMapper mapper, IMtsCloudFileStorageService mtsCloudFileStorageService, ICacheKeysService cacheKeysService, IClientHelper clientHelper,
            ICacheService cacheService, ISiteHelper siteHelper, IKendoHelper kendoHelper, IEmployeeService employeeService) : base(repository, mapper,
            cacheService, kendoHelper, clientHelper)
        {
            _clientHelper = clientHelper;
            _cacheKeysService = cacheKeysService;
            _photoRepository = photoRepository;
            _clientRepository = repository;
            _siteHelper = siteHelper;
            _mtsCloudFileStorageService = mtsCloudFileStorageService;
            _portfolioRepository = portfolioRepository;
            _kendoHelper = kendoHelper;
            _mapper = mapper;
            _employeeService = employeeService;
        }
        
        [HttpGet("BySite/{siteId}")]
        [ProducesResponseType(typeof(List<ClientDto>), 200)]
        public async Task<IActionResult> GetBySite(int siteId)
        {
            // The key template comes from the cache keys service and is formatted with the site
            // id, so each site gets its own cache entry.
            var keys = await _cacheKeysService.GetCacheKeysBySites(EntityType.Client);
            string cacheKey = string.Format(keys.Key, siteId);

            List<ClientDto> result = Cache.Get<List<ClientDto>>(cacheKey);

            // A null read counts as a miss; the helper's result is cached even when it is an empty
            // list, so later calls skip the helper.
            if (result == null)
            {
                result = await _clientHelper.GetBySiteId(siteId);

                Cache.Set(cacheKey, result);
            }

            return Ok<List<ClientDto>>(result, 0);
        }

        [HttpGet]
        [Route("Create/{siteId}/{siteNetworkId}")]
        public virtual async Task<IActionResult> Create(int siteId, int siteNetworkId)
        {
            var employee = await _employeeService.GetCurrentAsync();

            // Only the network, the creator and a UTC timestamp are set here; a siteNetworkId of 0
            // or less leaves the client without a network.
            Client model = new Client
            {
                SiteNetwork = siteNetworkId > 0 ? new SiteNetwork { Id = siteNetworkId } : null,
                CreatedBy = employee,
                CreatedOn = DateTime.UtcNow
            };
            
            await _clientRepository.SaveAsync(model);
            // The id is read after SaveAsync, which is where the repository assigns it.
            return Ok(model.Id);
        }

        [HttpPut("")]
        [ProducesResponseType(200)]
        public override async Task<IActionResult> Update(ClientDto dto)
        {
            // The last argument is true only when the DTO carries a parent site whose network id
            // is positive.
            var (isValid, errorResult) = ValidateModel<Client, ClientDto>(ModelState, dto, dto.ParentSite != null && dto.ParentSite.SiteNetworkId > 0);

            if (!isValid)
                return BadRequest(errorResult);

            var employee = await _employeeService.GetCurrentAsync();

            Client client = await _clientHelper.SaveOrUpdate(dto, employee);

            return Ok<ClientDto>(client, 0);
        }

        [HttpGet]
        [Route("ForListBySiteId/{siteId}/{siteNetworkId}")]
        public async Task<IActionResult> GetForComboBox(int? siteId, int? siteNetworkId)
        {
            // With nullable ints, a null on either side makes the comparison false, so the lookup
            // runs only for a positive siteId with a network id of zero or less; for example,
            // siteId 7 and siteNetworkId 0 take the network id from site 7's group.
            if (siteId > 0 && siteNetworkId <= 0)
            {
                var (site, siteGroupId) = await _siteHelper.GetSiteAndSiteGroup(siteId);
                siteNetworkId = siteGroupId;
            }

            // Projecting to a Client with just Id and Name limits the query to those two columns
            // before mapping to SimpleDto.
            var clients = await _clientRepository.Query().Where(e => e.SiteNetwork.Id == siteNetworkId)
                .Select(e => new Client { Id = e.Id, Name = e.Name }).ToListAsync();

            var dataAsDto = clients.MapToListOf<SimpleDto>(_mapper);

            return Ok<List<SimpleDto>>(dataAsDto, 0);
        }

        [HttpGet]
        [Route("{id}")]
        public override async Task<IActionResult> Get(int id)
        {
            var client = await _clientRepository.GetByIdAsync(id);

            if (client == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            var dto = client.MapTo<ClientDto>(_mapper);
            // Parent site data and CurrentSiteId are filled only when a network is linked;
            // otherwise they keep whatever the mapping produced.
            if (client.SiteNetwork != null)
            {
                dto.ParentSite = new HaveSiteDto(client.SiteNetwork.MapTo<SiteNetworkDto>(_mapper));
                dto.CurrentSiteId = client.SiteNetwork.Id;
            }

            return Ok(dto);
        }

        [HttpDelete]
        [Route("delete/{id}")]
        [ProducesResponseType(typeof(bool), 200)]
        public override async Task<IActionResult> Delete(int id)
        {
            var model = await _clientRepository.GetByIdAsync(id);

            if (model == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            // Any portfolio that points at this client blocks the delete before anything is
            // removed.
            var existPortfolio = await _portfolioRepository.Query().AnyAsync(e => e.Client.Id == id);

            if (existPortfolio)
            {
                return BadRequest("Существуют портфолио с этим клиентом");
            }

            // Photo files are removed from cloud storage before the client row is deleted; photos
            // with an empty name have no file and are skipped.
            var photos = await _photoRepository.Query().Where(e => e.EntityId == id && e.EntityType == EntityType.Client).ToListAsync();

            foreach (var photo in photos)
            {
                if (!string.IsNullOrEmpty(photo.PhotoName))
                {
                    _mtsCloudFileStorageService.Delete(photo.PhotoName, photo.EntityType, id);
                }
            }

            await _clientRepository.DeleteAsync(model);

            return Ok(true);
        }

        [HttpGet]
        [Route("dynamic")]
        public async Task<IActionResult> LoadDynamic([FromHeader] string text)
        {
            // Clients with a null or empty name are excluded up front, so Contains never runs on a
            // missing name.
            var query = _clientRepository.Query().Where(i => !string.IsNullOrEmpty(i.Name));

            // The search text arrives URL-encoded in a request header and is decoded before use.
            text = System.Web.HttpUtility.UrlDecode(text);

            // The helper turns the text into a second search form, and a name matches if it
            // contains either form.
            string inverted = global::Common.Helpers.CommonHelper.ChangeLayoutText(text);

            if (!string.IsNullOrEmpty(text))
            {
                query = query.Where(i => i.Name.Contains(text) || i.Name.Contains(inverted));
            }

            // The result holds at most 10 distinct names; with empty text it holds any 10 distinct
            // non-empty names.
            var data = await query.Select(i => i.Name).Distinct().Take(10).ToListAsync();

            return Ok(data);
        }

        [HttpPost]
        [Route("Filtered")]
        public override async Task<IActionResult> PostFiltered([FromBody] ClientFilterDto filter)
        {
            var query = _clientRepository.Query();

            // The helper narrows the query by the filter before the Kendo helper applies the
            // paging and sorting from filter.Request.
            query = _clientHelper.GetFilteredQuery(query, filter);

            var (items, count) = await _kendoHelper.ToDataSourceResultAsync<Client, ClientDto>(query, filter.Request,
                e => new Client
                {
                    Id = e.Id,
                    Name = e.Name,
                    Description = e.Description,
                    ShowOnSite = e.ShowOnSite,
                    CreatedOn = e.CreatedOn,
                    SiteNetwork = e.SiteNetworkId.HasValue ? new SiteNetwork { Id = e.SiteNetwork.Id, Name = e.SiteNetwork.Name } : null,
                    CreatedBy = e.CreatedById.HasValue ? new Employee { Id = e.CreatedBy.Id, Client = e.CreatedBy.ClientId.HasValue ? new BackOfficeClient { Name = e.CreatedBy.Client.Name } : null } : null,
                    CreatedById = e.CreatedById
                });

            // All photos for the page are loaded in one query by client id instead of one query
            // per client.
            var clientIds = items.ConvertAll(e => e.Id);

            var photos = await _photoRepository.Query().Where(e => clientIds.Contains(e.EntityId.Value) && e.EntityType == EntityType.Client).Select(e => new Photo
                {
                    Id = e.Id,
                    IconLink = e.IconLink,
                    PhotoName = e.PhotoName,
                    EntityId = e.EntityId,
                    EntityType = e.EntityType,
                    PhotoType = e.PhotoType
                }).ToListAsync();

            foreach (var item in items)
            {
                // Photos are grouped per client in memory, and a client with no photos gets an
                // empty list.
                var clientPhotos = photos.Where(e => e.EntityId == item.Id).ToList();

                item.Photos = clientPhotos.MapToListOf<PhotoDto>(_mapper);
            }

            // count is the total from the Kendo helper and is returned with the page of items.
            return Ok<List<ClientDto>>(items, count);
        }
    }
}
