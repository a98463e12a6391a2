/*
 * Serves transport models over HTTP, mostly by querying injected repositories and a transport
 * model helper and mapping the entities to DTOs. Reads per site are cached, and the filtered grid
 * endpoint first gathers per-site visibility rows and then builds one projected, paged model query
 * from them. Write endpoints either switch a model's links to a group of related services, update
 * a few fields of an existing model, or create a model from a back-side model and add hidden site
 * data rows for it. Lookup endpoints return distinct values for search boxes. No endpoint keeps
 * state between requests; everything shared is an injected dependency.
 */
using System.Linq.Expressions;
using System.Text;
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common;
using TALDAREN.Common.Extensions;
using TALDAREN.DTO;
using TALDAREN.DTO.Code;
using Common.Helpers;
using CALVIREL.Common.Extensions;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using Site = TALDAREN.API.Core.Models.Site;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Controllers
{
    /// <summary>
    /// API controller for transport models; each action returns through the Ok overloads of
    /// BaseController, some of which take a list and a total count.
    /// </summary>
    public class TransportModelController : BaseController
    {
        private readonly ITransportModelHelper _transportModelHelper;
        private readonly IRepository<TransportModel> _transportModelRepository;
        private readonly IRepository<TransportType> _transportTypeRepository;
        private readonly IRepository<TransportModelSiteData> _transportModelSiteDataRepository;
        private readonly IRepository<Service> _serviceRepository;
        private readonly IRepository<Site> _siteRepository;
        private readonly IMapper _mapper;
        private readonly ICacheKeysService _cacheKeysService;
        private readonly IKendoHelper _kendoHelper;
        private readonly ICacheService _cache;
        private readonly IEmployeeService _employeeService;
        private readonly IRepository<SiteNetwork> _siteNetworkRepository;
        private readonly IRepository<BackTransportModel> _backTransportModelRepository;
        private readonly IRepository<BackClusterTransportVehicle> _backClusterTransportVehicleRepository;

        /// <summary>
        /// Only stores the injected dependencies; the mapper is also handed to the base controller,
        /// which uses it in its Ok overloads.
        /// </summary>
        public TransportModelController(IRepository<TransportModel> repository, IRepository<Site> siteRepository, IRepository<TransportModelSiteData> transportModelSiteDataRepository, IRepository<TransportType> transportTypeRepository, IRepository<Service> serviceRepository, IRepository<BackTransportModel> backTransportModelRepository, IRepository<BackClusterTransportVehicle> backClusterTransportVehicle, IMapper mapper, ICacheService cache, ICacheKeysService cacheKeysService, ITransportModelHelper transportModelHelper,IKendoHelper kendoHelper, IEmployeeService employeeService, IRepository<SiteNetwork> siteNetworkRepository) : base(mapper)
        {
            _transportModelSiteDataRepository = transportModelSiteDataRepository;
            _transportTypeRepository = transportTypeRepository;
            _transportModelRepository = repository;
            _mapper = mapper;
            _cacheKeysService = cacheKeysService;
            _backTransportModelRepository = backTransportModelRepository;
            _transportModelHelper = transportModelHelper;
            _siteRepository = siteRepository;
            _serviceRepository = serviceRepository;
            _kendoHelper = kendoHelper;
            _employeeService = employeeService;
            _siteNetworkRepository = siteNetworkRepository;
            _cache = cache;
            _backClusterTransportVehicleRepository = backClusterTransportVehicle;
        }

        /// <summary>
        /// Получение списка моделей транспорта по siteId, переопределённых под сайт
        /// </summary>
        /// <param name="siteId"></param>
        /// <returns></returns>
        [HttpGet("BySite/{siteId}")]
        [ProducesResponseType(typeof(List<TransportModelDto>), 200)]
        public async Task<IActionResult> GetBySite(int siteId)
        {
            // The cache key template comes from the cache keys service for
            // EntityType.TransportModel, and String.Format puts siteId into its placeholder at
            // index 0, so each site gets its own cache entry.
            var keyParam = await _cacheKeysService.GetCacheKeysBySites(EntityType.TransportModel);
            var key = String.Format(keyParam.Key, siteId);
            var transportModels = _cache.Get<List<TransportModelDto>>(key);

            // Only a null result counts as a miss; the helper then loads every model for the site
            // (the predicate always returns true), and that list is stored under the same key for
            // later calls.
            if (transportModels == null)
            {
                transportModels =
                    await _transportModelHelper.GetModels(siteId, _ => true);
                  
                  _cache.Set(key, transportModels);
               
            }
        
            // Cached and freshly loaded lists go back the same way, with 0 passed as the total.
            return Ok<List<TransportModelDto>>(transportModels, 0);
        }

        /// <summary>
        /// Получение модели по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("{id}")]
        public async Task<IActionResult> Get(int id)
        {
            var transportModel = await _transportModelRepository.GetByIdAsync(id);
            // A model whose IsBackExist is 0 is handled like a missing one and gets the same 400
            // response, not a 404.
            if (transportModel == null || transportModel.IsBackExist == 0)
            {
                return BadRequest("Переданы некорректные данные");
            }

            var transportModelDto = transportModel.MapTo<TransportModelDto>(_mapper);
            return Ok(transportModelDto);
        }

        /// <summary>
        /// Получение модели по siteId и url услуги
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="url">Url услуги</param>
        /// <returns></returns>
        [HttpGet("TransportModelsByServiceUrl")]
        [ProducesResponseType(typeof(List<TransportModelDto>), 200)]
        public async Task<IActionResult> GetModelsByServiceUrl(int siteId, string url)
        {
            // Both sides are lowercased, so the service url matches regardless of case.
            url = url.ToLower();
            var result = await _transportModelHelper.GetModelsByService(siteId, m => url == m.Url.ToLower());
            return Ok(result, typeof(List<TransportModelDto>), 0);
        }
        /// <summary>
        /// Получение модели по siteId и Id услуги
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="serviceId">Id услуги</param>
        /// <returns></returns>
        [HttpGet("TransportModelsByServiceId")]
        [ProducesResponseType(typeof(List<TransportModelDto>), 200)]
        public async Task<IActionResult> GetModelsByServiceId(int siteId, int serviceId)
        {
            // Same helper as the url variant; only the predicate on the service differs, here an
            // exact Id match.
            var result = await _transportModelHelper.GetModelsByService(siteId, m => m.Id == serviceId);
            return Ok(result, typeof(List<TransportModelDto>), 0);
        }
        
        [HttpGet("TransportModelsByCategoryId")]
        [ProducesResponseType(typeof(List<TransportModelDto>), 200)]
        public async Task<IActionResult> GetTransportModelsByCategoryId(int siteId, int categoryId)
        {
            // The predicate selects the autopark category by Id; the helper decides how models
            // relate to that category.
            var result = await _transportModelHelper.GetModelsByAutoparkCategory(siteId, m => m.Id == categoryId);
            return Ok(result, typeof(List<TransportModelDto>), 0);
        }

        /// <summary>
        /// Получение моделей транспоорта по фильтру
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        [HttpPost]
        [Route("Filtered")]
        public async Task<IActionResult> PostFiltered([FromBody] TransportModelFilterDto filter)
        {
            // фильтр по сайту-2 и остальное фильтрует бэк
            var transportModelSiteData = _transportModelSiteDataRepository.Query();
            // Ids of models that have a site data row for one of the requested sites. The list
            // stays empty when no site filter is given, and it is passed on to GetFilteredQuery.
            var siteTransportIds = new List<int?>();
            if (filter.SiteIds.NeedFiltering())
            {
                // Site network ids of the requested sites. Rows bound to those networks are kept
                // together with rows bound directly to the sites, so a model set up at network
                // level still counts for each site in that network.
                var siteNetworkIds =
                    await _siteRepository.Query().Where(e => filter.SiteIds.Contains(e.Id)).Select(e => e.SiteNetworkId).ToListAsync();
                siteTransportIds = transportModelSiteData.Where(i => filter.SiteIds.Contains(i.Site.Id)).Select(i => i.TransportModelId).Distinct().ToList();
                transportModelSiteData = transportModelSiteData
                    .Where(i => filter.SiteIds.Contains(i.Site.Id) 
                                || siteNetworkIds.Contains(i.SiteNetwork.Id));
            }
            // A network filter narrows the rows further, on top of any site filter already
            // applied.
            if (filter.SiteNetworkIds.NeedFiltering())
            {
                transportModelSiteData = transportModelSiteData
                    .Where(q =>
                        filter.SiteNetworkIds.Contains(q.SiteNetworkId.Value));
            }
            
            // Only the columns needed to work out visibility are loaded, and the rows are
            // materialized here so the id lists below are built in memory.
            var allModelSiteData = await transportModelSiteData.Select(i => new TransportModelSiteData
            {
                Id = i.Id,
                TransportModelId = i.TransportModelId,
                SiteId = i.SiteId,
                SiteNetworkId = i.SiteNetworkId,
                IsVisible = i.IsVisible,
                IsTempUnable = i.IsTempUnable
            }).ToListAsync();
            // A model counts as visible if any selected row for it is visible. For example, if
            // model 7 has a hidden site row and a visible network row, 7 lands in
            // visibleTransportIds. A null model id becomes 0.
            var visibleTransportIds = allModelSiteData.Where(i => i.IsVisible).Select(i => i.TransportModelId.GetValueOrDefault()).ToList();
            var tempUnableTransportIds = allModelSiteData.Where(i => i.IsTempUnable).Select(i => i.TransportModelId.GetValueOrDefault()).ToList();
            
            // Only models with IsBackExist above zero can appear in the grid.
            var query = _transportModelRepository.Query().Where(e => e.IsBackExist > 0);
            // Extra selector handed to the Kendo helper so that CurrentSitesData is loaded with
            // only ids, visibility, the site url and the network name, not whole Site and
            // SiteNetwork entities.
            Expression<Func<TransportModel, TransportModel>> currentSitesDataSelector = x => new TransportModel
            {
                Id = x.Id, CurrentSitesData = x.CurrentSitesData.Select(i => new TransportModelSiteData
                {
                    Id = i.Id,
                    SiteId = i.SiteId,
                    SiteNetworkId = i.SiteNetworkId,
                    IsVisible = i.IsVisible,
                    Site = i.SiteId.HasValue
                        ? new Site
                        {
                            Id = i.Site.Id,
                            Url = i.Site.Url
                        }
                        : null,
                    SiteNetwork = i.SiteNetworkId.HasValue
                        ? new SiteNetwork
                        {
                            Id = i.SiteNetwork.Id,
                            Name = i.SiteNetwork.Name
                        }
                        : null
                }).ToList()
            };

            // The helper applies the rest of the filter and gets the visible, temporarily
            // unavailable and site-bound id lists to work with.
            query = _transportModelHelper.GetFilteredQuery(query, filter, visibleTransportIds, tempUnableTransportIds,siteTransportIds);
            // Only the first sort is inspected. The four members below have no matching column in
            // the query, so they are ordered here by hand and Sorts is cleared, which also drops
            // any further sorts in the request. Other members are left for the Kendo helper.
            if (filter.Request.Sorts.Any())
            {
                var sort = filter.Request.Sorts.First();
                switch (sort.Member)
                {
                    // Orders by whether the model id is in the visible list, so visible and hidden
                    // models are grouped together.
                    case "IsVisibleInSite":
                        query = sort.SortDirection != ListSortDirection.Ascending
                            ? query.OrderByDescending(c => visibleTransportIds.Contains(c.Id))
                            : query.OrderBy(c => visibleTransportIds.Contains(c.Id));
                        filter.Request.Sorts.Clear();
                        break;
                    // Same as the visibility case, but uses the temporarily unavailable list.
                    case "IsTempUnableInSite":
                        query = sort.SortDirection != ListSortDirection.Ascending
                            ? query.OrderByDescending(c => tempUnableTransportIds.Contains(c.Id))
                            : query.OrderBy(c => tempUnableTransportIds.Contains(c.Id));
                        filter.Request.Sorts.Clear();
                        break;
                    // The cluster transport name column is ordered by NumPlaces, not by the name
                    // text.
                    case "ClusterTransportName" :
                        query = sort.SortDirection != ListSortDirection.Ascending
                            ? query.OrderByDescending(c => c.NumPlaces)
                            : query.OrderBy(c => c.NumPlaces);
                        filter.Request.Sorts.Clear();
                        break;
                    // The creator link column is ordered by the name of the creator's client.
                    case "CreatedByBackCardUrlLink":
                        query = sort.SortDirection != ListSortDirection.Ascending
                            ? query.OrderByDescending(c => c.CreatedBy.Client.Name)
                            : query.OrderBy(c => c.CreatedBy.Client.Name);
                        filter.Request.Sorts.Clear();
                        break;
                }
            }

            // The helper returns one page of DTOs plus the total row count. The projection loads
            // only the fields the grid shows; each nested back-side object is null when its
            // foreign key is null, and the two site flags come from the in-memory id lists.
            var (transportModels, total) = await _kendoHelper.ToDataSourceResultAsync<TransportModel, TransportModelDto>(query, filter.Request, e => new TransportModel
            {
                Id = e.Id,
                Name = e.Name,
                NameInBack = e.NameInBack,
                Url = e.Url,
                NumPlaces = e.NumPlaces,
                ClassId = e.ClassId,
                BackTransportModel =
                    e.BackTransportModelId.HasValue
                        ? new BackTransportModel
                        {
                            Id = e.BackTransportModel.Id,
                            NumPlaces = e.BackTransportModel.NumPlaces,
                            TransportType = e.BackTransportModel.TransportTypeId.HasValue
                                ? new BackTransportType
                                {
                                    Name = e.BackTransportModel.TransportType.Name
                                }
                                : null,
                            TransportManufacturer = e.BackTransportModel.TransportManufacturerId.HasValue
                                ? new BackTransportManufacturer
                                {
                                    Id = e.BackTransportModel.TransportManufacturer.Id,
                                    Name = e.BackTransportModel.TransportManufacturer.Name
                                }
                                : null,
                            ClusterTransport =
                                e.BackTransportModel.ClusterTransportId.HasValue
                                    ? new BackClusterTransportVehicle
                                    {
                                        Id = e.BackTransportModel.ClusterTransport.Id,
                                        NumPlacesMax = e.BackTransportModel.ClusterTransport.NumPlacesMax,
                                        NumPlacesMin = e.BackTransportModel.ClusterTransport.NumPlacesMin,
                                        VehicleType = e.BackTransportModel.ClusterTransport.VehicleTypeId.HasValue
                                            ? new BackTransportType
                                            {
                                                Id = e.BackTransportModel.ClusterTransport.VehicleType.Id,
                                                Name = e.BackTransportModel.ClusterTransport.VehicleType.Name
                                            }
                                            : null,
                                        ComfortClass = e.BackTransportModel.ClusterTransport.ComfortClassId.HasValue
                                            ? new BackTransportComfortClass
                                            {
                                                Id = e.BackTransportModel.ClusterTransport.ComfortClass.Id,
                                                Name = e.BackTransportModel.ClusterTransport.ComfortClass.Name
                                            }
                                            : null
                                    }
                                    : null
                        }
                        : null,
                Country = e.Country,
                IsVisibleInSite = visibleTransportIds.Contains(e.Id),
                IsTempUnableInSite = tempUnableTransportIds.Contains(e.Id),
                TransportType = e.TransportTypeId.HasValue
                    ? new TransportType
                    {
                        Name = e.TransportType.Name
                    }
                    : null,
                CreatedBy = e.CreatedById.HasValue
                    ? new Employee
                    {
                        Id = e.CreatedBy.Id,
                        Client = e.CreatedBy.ClientId.HasValue
                            ? new BackOfficeClient
                            {
                                Name = e.CreatedBy.Client.Name
                            }
                            : null
                    }
                    : null,
                CreatedOn = e.CreatedOn,
                ClusterTransportName = e.ClusterTransportName

            }, new[] { new KendoSelectorData(nameof(TransportModel.CurrentSitesData), currentSitesDataSelector) }); 

            // Sets each DTO's SiteNetworkId to the first positive network id in its site data. For
            // example, network ids [null, 0, 4, 9] give 4. Models with no such row keep the value
            // they got from mapping.
            foreach (var e in transportModels)
            {
                if (e.CurrentSitesData.Any(e2 => e2.SiteNetworkId.GetValueOrDefault() > 0))
                {
                    e.SiteNetworkId = e.CurrentSitesData.Where(e2 => e2.SiteNetworkId.GetValueOrDefault() > 0).Select(e2 => e2.SiteNetworkId).FirstOrDefault();
                }
            }

            // The total from the helper is the count before paging, not the size of this page.
            return Ok<List<TransportModelDto>>(transportModels, total);
        }

        /// <summary>
        /// Вкл./Выкл. транспорт карточки тур. услуги
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="transportModelId"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("ToggleTransportToService")]
        public async Task<IActionResult> ToggleTransportToService(int serviceId, int? transportModelId)
        {
            // The model is loaded with tracking so that changes to its Services collection are
            // saved by UpdateAsync below.
            var backTransport = await _transportModelRepository.GetByIdAsync(transportModelId);
            var transportModel = backTransport;
            List<Service> toggleService = new List<Service>();

            // If the service belongs to a site network, the group is every service on that
            // network's sites with the same Url. The requested service itself is always added to
            // the list afterwards.
            var service = await _serviceRepository.GetByIdAsync(serviceId);
            if (service?.SiteNetwork != null)
            {
                toggleService = await _serviceRepository.Query().Where(s => s.Site.SiteNetwork.Id == service.SiteNetwork.Id && s.Url == service.Url).ToListAsync();
            }
            toggleService.Add(service);

            // The direction depends only on the requested service. If it is not linked, every
            // service in the group that is not yet linked gets linked; otherwise every linked one
            // gets unlinked. For example, in a group of 3 where only one other service is already
            // linked, 2 get added.
            bool allNotContains = transportModel.Services.All(q => q.Id != serviceId);
            StringBuilder resultMessage = new StringBuilder();
            if (allNotContains)
            {
                foreach (Service s in toggleService.Where(q => q.TransportModels.Contains(transportModel) == false))
                {
                    transportModel.Services.Add(s);
                    resultMessage.AppendLine($"Тип транспорта {transportModel.Name} добавлен в услугу {s.Url}");

                }
            }
            else
            {
                foreach (Service s in toggleService.Where(q => q.TransportModels.Contains(transportModel)))
                {
                    transportModel.Services.Remove(s);
                    resultMessage.AppendLine($"Тип транспорта {transportModel.Name} удалён из услуг {s.Url}");
                }
            }

            // The response text has one line per link changed and is empty if nothing changed.
            await _transportModelRepository.UpdateAsync(transportModel);
            return Ok(resultMessage.ToString());
        }

        /// <summary>
        /// Получение списка для combobox ( sitesId для GeographyApp / siteNetworkId для NetworkApp)
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("ForListBySiteId/{siteId}/{siteNetworkId}")]
        public async Task<IActionResult> GetForComboBox(int siteId, int siteNetworkId)
        {
            // A model is listed if it has a visible row for the site or for the network. Only Id
            // and Name are loaded, sorted by name, then mapped to SimpleDto.
            var transportModels = await _transportModelRepository.Query()
                .Where(e =>
                    e.CurrentSitesData.Any(data => data.SiteId == siteId && data.IsVisible) ||
                    e.CurrentSitesData.Any(data => data.SiteNetworkId == siteNetworkId && data.IsVisible))
                .Select(e => new TransportModel
                {
                    Id = e.Id,
                    Name = e.Name
                })
                .OrderBy(e => e.Name)
                .ToListAsync();

            var result = transportModels.MapToListOf<SimpleDto>(_mapper);

            return Ok<List<SimpleDto>>(result, 0);
        }

        /// <summary>
        /// Получение модели по id конкретного сайта
        /// </summary>
        /// <param name="siteId"></param>
        /// <param name="transportModelId"></param>
        /// <param name="siteNetworkId"></param>
        /// <returns></returns>
        [HttpGet]
        [Route("ByIdAndSite")]
        public async Task<ActionResult> GetByIdAndSite(int siteId, int? transportModelId, int siteNetworkId)
        {
            // A null id or an unknown model gives an empty new TransportModel, so the edit view
            // can also be built for creating a model.
            var transportModel = await _transportModelRepository.GetByIdAsync(transportModelId);
            transportModel = transportModel ?? new TransportModel();

            var transportModelEditView = transportModel.MapTo<TransportModelEditDto>(_mapper);
            // After mapping, only photos whose Id is also among the entity's photos are kept.
            transportModelEditView.Photos = transportModelEditView.Photos.Where(p => transportModel.Photos.Select(p2 => p2.Id).Contains(p.Id)).ToList();
            // Visible in the current site means a visible row for the site or for its network, the
            // same rule the combo box list uses.
            transportModelEditView.ModelIsVisibleInCurrentSite =
                transportModel.CurrentSitesData.Any(data => data.SiteId == siteId && data.IsVisible) ||
                transportModel.CurrentSitesData.Any(data => data.SiteNetworkId == siteNetworkId && data.IsVisible);

            // Both blocks may run. The network block runs second, so when both ids are positive
            // its SiteContent and ParentSite replace the site's, while both SiteId and
            // SiteNetworkId stay set.
            if (siteId > 0)
            {
                var sideDtoResult = (await _siteRepository.GetByIdAsync(siteId))?.MapTo<SiteContentDto>(_mapper);
                transportModelEditView.SiteContent = sideDtoResult;
                transportModelEditView.ParentSite = sideDtoResult != null ? new HaveSiteDto(sideDtoResult) : null;
                transportModelEditView.SiteId = siteId;
            }
            if (siteNetworkId > 0)
            {
                // Unlike the site block, this lookup has no null-conditional before MapTo.
                var sideDtoResult = (await _siteNetworkRepository.GetByIdAsync(siteNetworkId)).MapTo<SiteContentDto>(_mapper);
                transportModelEditView.SiteContent = sideDtoResult;
                transportModelEditView.ParentSite = new HaveSiteDto(sideDtoResult);
                transportModelEditView.SiteNetworkId = siteNetworkId;
            }

            return Ok(transportModelEditView);
        }

        /// <summary>
        /// Вносит изменения (создание или обновление)
        /// </summary>
        /// <param name="bus"></param>
        /// <returns></returns>
        [HttpPut]
        [Route("")]
        public async Task<IActionResult> Update(TransportModelEditDto bus)
        {
            // For an existing model only Name, Url (kept if the DTO sends none) and
            // IsShowNumPlaces change. If the id is not found, the DTO itself is mapped to an
            // entity and passed to UpdateAsync.
            if (!bus.IsNew)
            {
                var backTransport = await _transportModelRepository.GetByIdAsync(bus.Id);
                var transportModel = backTransport ?? bus.MapTo<TransportModel>(_mapper);
                transportModel.Name = bus.Name;
                transportModel.Url = bus.Url ?? transportModel.Url;
                transportModel.IsShowNumPlaces = bus.IsShowNumPlacesEnum == YesNo.Yes;

                await _transportModelRepository.UpdateAsync(transportModel);

                return Ok("Даные о модели сохранены");
            }
            //проверка существует ли модель
            var transportModelByUrl = await _transportModelRepository.Query()
                .FirstOrDefaultAsync(e => e.Url == bus.Url);
            if (transportModelByUrl != null)
            {
                return BadRequest($"Транспорт с адресом на страницу {bus.Url} уже существует");
            }

            // A new model must be tied to an existing back-side model, looked up by BackId;
            // otherwise the request fails with 400.
            var existInBackTransportModel = await _backTransportModelRepository.Query()
                .Where(e => e.Id == bus.BackId).FirstOrDefaultAsync();
            if (existInBackTransportModel == null)
            {
                return BadRequest($"В бэке отсутствует транспорт с id {bus.BackId}");
            }
            var backTransportModel = existInBackTransportModel;
            // Most fields are copied from the back-side model. The manufacturer name goes into
            // Country, which is the field GetManufacturers later lists, and a missing seat count
            // becomes 0.
            TransportModel newTransportModel = new TransportModel
            {
                CreatedOn = DateTime.UtcNow,
                CreatedBy = await _employeeService.GetCurrentAsync(),
                Url = bus.Url ?? string.Empty,
                BackTransportModel = backTransportModel,
                Name = backTransportModel.Name,
                IsShowNumPlaces = bus.IsShowNumPlacesEnum == YesNo.Yes,
                Country = backTransportModel.TransportManufacturer?.Name,
                ClusterTransportName = backTransportModel.ClusterTransport?.Name ?? string.Empty,
                NumPlaces = backTransportModel.NumPlaces ?? 0
            };
            
            //назначение типа транспорта на существующий
            var backType = backTransportModel.TransportType;
            // The local transport type is matched to the back-side type by name. If no local type
            // has that name, TransportType stays null.
            if (backType != null)
            {
                newTransportModel.TransportType =
                    await _transportTypeRepository.Query().FirstOrDefaultAsync(e => e.Name == backType.Name);
            }

            // The model is saved before the site data rows because each row refers to it.
            await _transportModelRepository.SaveAsync(newTransportModel);
            // One row is added for each site network and then one for each site, all with
            // IsVisible and IsTempUnable false, so the new model stays hidden everywhere until
            // switched on. For example, 3 networks and 10 sites give 13 rows, each saved on its
            // own.
            var sites = await _siteNetworkRepository.Query().Select(e => new SiteNetwork
            {
                Id = e.Id
            }).ToListAsync();

            foreach (var site in sites)
            {
                var test = new TransportModelSiteData
                {
                    SiteNetwork = site,
                    TransportModel = newTransportModel,
                    IsVisible = false,
                    IsTempUnable = false
                };
                await _transportModelSiteDataRepository.SaveAsync(test);
            }
            var sites2 = await _siteRepository.Query().Select(e => new Site
            {
                Id = e.Id
            }).ToListAsync();

            foreach (var site in sites2)
            {
                var test = new TransportModelSiteData
                {
                    Site = site,
                    TransportModel = newTransportModel,
                    IsVisible = false,
                    IsTempUnable = false
                };
                await _transportModelSiteDataRepository.SaveAsync(test);
            }

            return Ok("Даные о модели сохранены");
        }

        #region Справочники

        /// <summary>
        /// Справочник марок транспорта
        /// </summary>
        /// <param name="text">Поиск по подстроке</param>
        [HttpGet]
        [Route("GetManufacturers")]
        public async Task<IActionResult> GetManufacturers([FromHeader] string text)
        {
            // Manufacturer names come from the Country field of local models, not from a
            // manufacturer table. The header text is URL-decoded and also converted by
            // CommonHelper.ChangeLayoutText, and a value matches if it contains either form. Empty
            // text returns every non-empty value.
            var query = _transportModelRepository.Query().Where(i => !string.IsNullOrEmpty(i.Country));
            text = System.Web.HttpUtility.UrlDecode(text);
            var inverted = CommonHelper.ChangeLayoutText(text);
            if (!string.IsNullOrEmpty(text))
            {
                query = query.Where(i => i.Country.Contains(text) || i.Country.Contains(inverted));
            }
            // Distinct is applied after ordering, and the query translation decides the final
            // order.
            var data = await query.Select(i => i.Country)
                .OrderBy(i => i)
                .Distinct()
                .ToListAsync();
            return Ok(data);
        }

        /// <summary>
        /// Справочник транспорта
        /// </summary>
        /// <param name="text">Поиск по подстроке</param>
        [HttpGet]
        [Route("GetAddresses")]
        public async Task<IActionResult> GetAddresses([FromHeader] string text)
        {
            // Same lookup pattern as GetManufacturers, but over model urls; the non-empty url
            // condition is repeated inside the text filter.
            var query = _transportModelRepository.Query().Where(i => !string.IsNullOrEmpty(i.Url));
            text = System.Web.HttpUtility.UrlDecode(text);
            var inverted = CommonHelper.ChangeLayoutText(text);
            if (!string.IsNullOrEmpty(text))
            {
                query = query.Where(i => !string.IsNullOrEmpty(i.Url) && (i.Url.Contains(text) || i.Url.Contains(inverted)));
            }
            var data = await query.Select(i => i.Url)
                .OrderBy(i => i)
                .Distinct()
                .ToListAsync();
            return Ok(data);
        }

        /// <summary>
        /// Справочник названий транспорта
        /// </summary>
        /// <param name="text">Поиск по подстроке</param>
        [HttpGet]
        [Route("GetNames")]
        public async Task<IActionResult> GetNames([FromHeader] string text)
        {
            // Same lookup pattern over model names.
            var query = _transportModelRepository.Query().Where(i => !string.IsNullOrEmpty(i.Name));
            text = System.Web.HttpUtility.UrlDecode(text);
            var inverted = CommonHelper.ChangeLayoutText(text);
            if (!string.IsNullOrEmpty(text))
            {
                query = query.Where(i => i.Name.Contains(text) || i.Name.Contains(inverted));
            }
            var data = await query.Select(i => i.Name)
                .OrderBy(i => i)
                .Distinct()
                .ToListAsync();
            return Ok(data);
        }

        /// <summary>
        /// Справочник кластерного транспорта для определения, связанного с ним транспорта
        /// </summary>
        /// <param name="text">Поиск по подстроке</param>
        [HttpGet]
        [Route("GetClusterTransportName")]
        public async Task<IActionResult> GetClustersTransportNames([FromHeader] string text)
        {

            // Only cluster vehicles with a vehicle type are loaded, ordered by Id and projected to
            // the fields the SimpleDto mapping may use.
            var entities = await _backClusterTransportVehicleRepository.Query()
                .Where(m => m.VehicleTypeId != null)
                .OrderBy(o=> o.Id)
                .Select(e => new BackClusterTransportVehicle
            {
                Id = e.Id,
                NumPlacesMax = e.NumPlacesMax,
                NumPlacesMin = e.NumPlacesMin,
                VehicleTypeId = e.VehicleTypeId,
                VehicleType = e.VehicleTypeId.HasValue ? new BackTransportType
                {
                    Id = e.VehicleType.Id,
                    Name = e.VehicleType.Name
                } : null,
                ComfortClass = e.ComfortClassId.HasValue ? new BackTransportComfortClass
                {
                    Id = e.ComfortClass.Id,
                    Name = e.ComfortClass.Name
                } : null
            })
            .ToListAsync();
           

            // Text filtering here runs in memory after mapping, not in the database. The raw text
            // is matched without regard to case, while the converted form is matched with case.
            var transportManufacturers = entities.MapToListOf<SimpleDto>(_mapper);
            text = System.Web.HttpUtility.UrlDecode(text);
            var inverted = CommonHelper.ChangeLayoutText(text);
            if (!string.IsNullOrEmpty(text))
            {
                transportManufacturers = transportManufacturers.Where(i => i.Name.ToLower().Contains(text.ToLower()) || i.Name.Contains(inverted)).ToList();
            }
            return Ok(transportManufacturers);
        }
        #endregion
    }
}
