/*
 * Exposes HTTP endpoints for managing sites: reading, filtering, editing, creating and deleting
 * them, plus small lookup lists used by pickers and autocomplete. Reads of a single site and of a
 * site-group dictionary go through a cache-aside step. The cache key comes from a template
 * supplied by the cache-keys service and is formatted with the requested id. Filtered listing
 * remaps client sort names to entity paths, then projects a trimmed Site graph before the Kendo
 * helper turns it into a page of DTOs. Update validates the model state, checks that the Url is
 * unique and that the town exists, then either copies fields onto a stored site or creates a new
 * one. Deletion refuses while other entities reference the site; otherwise it removes dependent
 * rows before the site itself.
 */
using AutoMapper;
using TALDAREN.API.Core.Attributes;
using TALDAREN.API.Core.Enums;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using TALDAREN.DTO.Code;
using Common;
using Common.Helpers;
using HBP.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using NHibernate.Linq;
using System.Reflection;
using System.Text;

namespace TALDAREN.API.Controllers
{
    public class SiteController : BaseController
    {
        /// <summary>
        /// Shared by GetById and GetSiteDictionary; entries are keyed by a per-entity template from
        /// _cacheKeysService formatted with an id, so both readers and writers of a given entity
        /// must use the same EntityType to hit the same entry.
        /// </summary>
        private readonly ICacheService _cache;
        private readonly ICacheKeysService _cacheKeysService;
        private readonly ISiteHelper _siteHelper;
        private readonly IMapper _mapper;
        private readonly ISiteMapHelper _siteMapHelper;
        private readonly IPhotoHelper _photoHelper;
        private readonly IKendoHelper _kendoHelper;
        private readonly IRepository<Site> _siteRepository;
        private readonly IRepository<Photo> _photoRepository;
        private readonly IRepository<ConvertedPhoto> _convertedPhotoRepository;
        private readonly IRepository<Service> _serviceRepository;
        private readonly IRepository<Portfolio> _portfolioRepository;
        private readonly IRepository<PortfolioType> _portfolioTypeRepository;
        private readonly IRepository<SeoPlanning> _seoPlanningRepository;
        private readonly IRepository<AutoparkCategory> _autoparkCategoryRepository;
        private readonly IRepository<Page> _pageRepository;
        private readonly IRepository<TransportModelSiteData> _transportModelSiteDataRepository;
        private readonly IRepository<Town> _townRepository;
        private readonly IEmployeeService _employeeService;
        private readonly IRepository<SiteNetwork> _siteNetworkRepository;


        /// <summary>
        /// Every dependency is injected; the mapper is passed to the base controller and is also
        /// kept in _mapper for the MapTo and MapToListOf calls below.
        /// </summary>
        public SiteController(IRepository<Site> siteRepository, IRepository<Service> serviceRepository,
            IRepository<Portfolio> portfolioRepository, IRepository<PortfolioType> portfolioTypeRepository, IRepository<Page> pageRepository,
            IRepository<Town> townRepository, IRepository<SeoPlanning> seoPlanningRepository, IRepository<AutoparkCategory> autoparkCategoryRepository, IRepository<Photo> photoRepository
            , IRepository<ConvertedPhoto> convertedPhotoRepository, IRepository<TransportModelSiteData> transportModelSiteDataRepository, IPhotoHelper photoHelper
            , IMapper mapper, ICacheKeysService cacheKeysService, IKendoHelper kendoHelper, ICacheService cache, ISiteHelper siteHelper, ISiteMapHelper siteMapHelper, IEmployeeService employeeService, IRepository<SiteNetwork> siteNetworkRepository) : base(mapper)
        {
            _siteMapHelper = siteMapHelper;
            _serviceRepository = serviceRepository;
            _townRepository = townRepository;
            _photoHelper = photoHelper;
            _cacheKeysService = cacheKeysService;
            _transportModelSiteDataRepository = transportModelSiteDataRepository;
            _portfolioRepository = portfolioRepository;
            _portfolioTypeRepository = portfolioTypeRepository;
            _photoRepository = photoRepository;
            _convertedPhotoRepository = convertedPhotoRepository;
            _seoPlanningRepository = seoPlanningRepository;
            _pageRepository = pageRepository;
            _siteHelper = siteHelper;
            _kendoHelper = kendoHelper;
            _cache = cache;
            _siteRepository = siteRepository;
            _mapper = mapper;
            _employeeService = employeeService;
            _siteNetworkRepository = siteNetworkRepository;
            _autoparkCategoryRepository = autoparkCategoryRepository;
        }
        /// <summary>
        /// Cache-aside read: the key template for EntityType.Site is formatted with the id (for
        /// example a template ending in "{0}" and id 7 gives a key ending in 7). Only on a cache
        /// miss is the site loaded through the site helper, and the result is then stored under
        /// that key.
        /// </summary>
        [HttpGet("{id}")]
        [ProducesResponseType(typeof(SiteDto), 200)]
        public async Task<IActionResult> GetById(int id)
        {
            var cacheKeys = await _cacheKeysService.GetCacheKeysBySites(EntityType.Site);
            string key = string.Format(cacheKeys.Key, id);
            var siteDto = _cache.Get<SiteDto>(key);
            if (siteDto == null)
            {
                // A miss is the only path that touches the helper; later calls with the same id
                // are served from the cache until the entry goes away.
                siteDto = await _siteHelper.GetById(id);

                _cache.Set(key, siteDto);
            }

            return Ok<SiteDto>(siteDto, 0);
        }

        /// <summary>
        /// Delegates the lookup entirely to the site helper; the response is declared as an int.
        /// </summary>
        [HttpGet("ByUrl/{url}")]
        [ProducesResponseType(typeof(int), 200)]
        public async Task<IActionResult> GetByUrl(string url)
        {
            return Ok(await _siteHelper.GetByUrl(url));
        }

        /// <summary>
        /// Returns whatever the site helper lists for the group of the given site, with no caching.
        /// </summary>
        [HttpGet("SitesInSiteGroup/{siteId}")]
        [ProducesResponseType(typeof(List<SiteInSiteGroupDto>), 200)]
        public async Task<IActionResult> GetSitesInSiteGroup(int siteId)
        {
            return Ok<List<SiteInSiteGroupDto>>(await _siteHelper.GetSitesInSiteGroup(siteId), 0);
        }

        /// <summary>
        /// Same cache-aside pattern as GetById, but keyed by the site group id under the
        /// EntityType.SiteDictionary template.
        /// </summary>
        [HttpGet("GetSiteDictionary/{sitegroupId}")]
        [ProducesResponseType(typeof(SiteDictionaryDto), 200)]
        public async Task<IActionResult> GetSiteDictionary(int sitegroupId)
        {
            var cacheKeys = await _cacheKeysService.GetCacheKeysBySites(EntityType.SiteDictionary);
            string key = string.Format(cacheKeys.Key, sitegroupId);
            var siteDictionaryDto = _cache.Get<SiteDictionaryDto>(key);
            if (siteDictionaryDto == null)
            {
                siteDictionaryDto = await _siteHelper.GetSiteDictionaryDto(sitegroupId);
                _cache.Set(key, siteDictionaryDto);
            }

            return Ok<SiteDictionaryDto>(siteDictionaryDto, 0);
        }

        /// <summary>
        /// The route segment is named siteId while the parameter is siteid; ASP.NET Core matches
        /// route values to parameters case-insensitively, so the value still binds.
        /// </summary>
        [HttpGet("Sitemap/{siteId}")]
        [ProducesResponseType(typeof(SitemapDto), 200)]
        public async Task<IActionResult> GetSitemapDto(int siteid)
        {
            return Ok<SitemapDto>(await _siteMapHelper.GetSitemapDto(siteid), 0);
        }

        [HttpPost]
        [Route("Filtered")]
        public async Task<IActionResult> PostFiltered([FromBody] SiteFilterDto filter)
        {
            // Only the first sort descriptor is rewritten. The grid sorts by flat DTO names, and
            // these are mapped to navigation paths on Site so the sort can run on the entity
            // query. For example "TownName" becomes "Town.Name", and "SiteNetworkName" orders by
            // SiteNetwork.Sort rather than by the network name. Unknown names pass through
            // unchanged.
            if (filter.Request.Sorts.Count > 0)
            {
                var sort = filter.Request.Sorts.First();
                sort.Member = filter.Request.Sorts.First().Member switch
                {
                    "TownName" => "Town.Name",
                    "TownCountryName" => "Town.Country.Name",
                    "MicroregionName" => "Town.Microregion.Name",
                    "CityType" => "Town.Type.Name",
                    "SiteNetworkName" => "SiteNetwork.Sort",
                    _ => filter.Request.Sorts.First().Member
                };
            }

            // The helper applies the filter's own criteria to the base Site query before paging
            // and sorting.
            var query = _siteHelper.GetFilteredQuery(_siteRepository.Query(), filter);

            // The projection builds a Site holding only the columns the list needs. Each nested
            // object (SiteNetwork, Town, Country, CreatedBy, Client) is created only when its
            // foreign key HasValue and is null otherwise. This keeps a missing relation from being
            // dereferenced inside the projection.
            var response = await _kendoHelper.ToDataSourceResultAsync<Site, SiteContentDto>(query, filter.Request, e => new Site
            {
                Id = e.Id,
                SiteNetworkId = e.SiteNetworkId,
                SiteNetwork = e.SiteNetworkId.HasValue ? new SiteNetwork() { Id = e.SiteNetwork.Id, Name = e.SiteNetwork.Name, ProjectNameLegal = e.SiteNetwork.ProjectNameLegal
                , Ages = e.SiteNetwork.Ages, WorkTimeDisp = e.SiteNetwork.WorkTimeDisp, LicenceName = e.SiteNetwork.LicenceName
                , SitemapExpressions = e.SiteNetwork.SitemapExpressions, SitemapExclusion = e.SiteNetwork.SitemapExclusion, UseCanonical = e.SiteNetwork.UseCanonical
                , Robots = e.SiteNetwork.Robots } : null,
                AirportName = e.AirportName,
                Url = e.Url, Description = e.Description, ProjectNameForSite = e.ProjectNameForSite, TownId = e.TownId,
                Town = e.TownId.HasValue ? new Town()
                {
                    Id = e.Town.Id, Name = e.Town.Name, Microregion = e.Town.Microregion, Macroregion = e.Town.Macroregion,
                    Type = e.Town.Type, Country = e.Town.CountryId.HasValue ? new Country()
                    {
                        Id = e.Town.Country.Id,
                        Name = e.Town.Country.Name
                    } : null
                } : null,

                PhysicalAdress = e.PhysicalAdress, LegalAdress = e.LegalAdress, RequireDetails = e.RequireDetails, Email = e.Email,
                YaMetrika = e.YaMetrika, MailWebMaster = e.MailWebMaster, DefaultPhone = e.DefaultPhone, DefaultDeliveryPhone = e.DefaultDeliveryPhone, MetaYandex = e.MetaYandex,
                MetaGoogle = e.MetaGoogle,

                RoistatClassId = e.RoistatClassId, SitemapExpressions = e.SitemapExpressions, SitemapExclusion = e.SitemapExclusion, Robots = e.Robots,

                CreatedOn = e.CreatedOn, CreatedBy = e.CreatedById.HasValue ? new Employee() { Id = e.CreatedBy.Id, Client = e.CreatedBy.ClientId.HasValue ? new BackOfficeClient()
                {
                    Name = e.CreatedBy.Client.Name
                } : null } : null
            });
            // Item1 is the page of DTOs; Item2 is passed in the position where the other actions
            // pass 0.
            return Ok<List<SiteContentDto>>(response.Item1, response.Item2);
        }

        [HttpGet]
        [Route("EditSite")]
        public async Task<IActionResult> GetEditSite(int? id)
        {
            // The id is nullable; if no site comes back the request is rejected before any
            // mapping.
            var site = await _siteRepository.GetByIdAsync(id);
            if (site is null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            var siteContentView = site.MapTo<SiteContentDto>(_mapper);

            // Photo types are attached only when an id was supplied, using the entity name "Site"
            // and that id to find them.
            if (id != null)
                siteContentView.Photos =
                    await _photoHelper.GetFilledPhotoTypes(nameof(Site), id.Value);

            return Ok(siteContentView);

        }


        /// <summary>
        /// Relaxes model binding errors by field kind. For each entry with errors, the key is
        /// looked up as a property of Site, and keys with no such property are left untouched. The
        /// field kind comes from SiteAndSitegroupAttribute and defaults to String when the
        /// attribute is absent. Errors on String fields are cleared. Address, Phone, Emails and
        /// DropDownList errors are kept. Any other kind throws.
        /// </summary>
        private static (bool valid, string message) ValidateSiteModel(ModelStateDictionary modelStateDictionary,
            SiteContentDto modelObj)
        {
            var errors = modelStateDictionary
                .Where(q => q.Value?.Errors.Any() == true);

            foreach (var error in errors)
            {
                var property = typeof(Site).GetProperty(error.Key);
                if (property == null)
                    continue;

                var attr = property.GetCustomAttribute(typeof(SiteAndSitegroupAttribute)) as SiteAndSitegroupAttribute;

                // Example: a "Description" error on a property without the attribute is treated as
                // String and cleared, while an error on a property marked as Emails stays in the
                // dictionary.
                var fieldType = attr?.FieldType ?? SiteAndSitegroupFieldType.String;
                switch (fieldType)
                {
                    case SiteAndSitegroupFieldType.String:
                        //Обработка стандартных полей

                        var modelError = error.Value;

                        modelError?.Errors.Clear();

                        break;

                    case SiteAndSitegroupFieldType.Address:
                    case SiteAndSitegroupFieldType.Phone:
                    case SiteAndSitegroupFieldType.Emails:
                    case SiteAndSitegroupFieldType.DropDownList:
                        //Пропускаем обработку
                        continue;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Runs the base class check of macro fields, which may add new errors after the
            // clearing above.
            ValidateMacrosesFields<Site, SiteContentDto>(modelStateDictionary, modelObj);

            // A fully valid dictionary short-circuits with an empty message.
            if (modelStateDictionary.IsValid)
                return (true, string.Empty);

            // The result is computed from the errors actually left rather than from IsValid alone,
            // so entries whose errors were cleared above do not fail the check. Each remaining
            // message goes on its own line of the returned text.
            var requiredErrors = modelStateDictionary
                .Where(q => q.Value?.Errors.Any() == true)
                .SelectMany(value => value.Value.Errors)
                .ToArray();

            var sb = new StringBuilder();
            foreach (var error in requiredErrors)
            {
                sb.AppendLine(error.ErrorMessage);
            }

            return (requiredErrors.Any() == false, sb.ToString());
        }

        [HttpPut]
        [Route("")]
        public async Task<IActionResult> Update(SiteContentDto dto)
        {
            // Validation runs first, so a rejected model never reaches the uniqueness check or the
            // database writes below.
            var (valid, message) = ValidateSiteModel(ModelState, dto);

            if (!valid)
                return BadRequest(message);

            // Rejects the request when another site with a different Id has a Url equal to both
            // the submitted Url and its form with spaces replaced by underscores. Excluding dto.Id
            // lets an existing site be saved under its own Url.
            var currentSite = await _siteRepository.Query().FirstOrDefaultAsync(q =>
                                  q.Url == dto.Url &&
                                  q.Url == dto.Url.Replace(" ", "_")
                                  && q.Id != dto.Id)
                              ?? null;
            if (currentSite is not null)
            {
                return BadRequest($"Сайт с урлом {dto.Url} уже существует");
            }

            // Only Id and MicroregionId are loaded; a missing town stops both creation and update.
            var town = await _townRepository.Query().Where(e => e.Id == dto.TownId).Select(e => new Town() { Id = e.Id, MicroregionId = e.MicroregionId }).FirstOrDefaultAsync();
            if (town == null)
            {
                return BadRequest("Город не найден");
            }

            // A MicroregionId of 0 counts as unset and is filled from the town when the town has
            // one; a town with no microregion leaves it at 0.
            if (dto.MicroregionId == 0 && town.MicroregionId != null)
            {
                dto.MicroregionId = town.MicroregionId.Value;
            }

            // New sites are built from the DTO by the mapper; existing ones are loaded from
            // storage, and a missing row yields a bad request.
            var model = dto.IsNew ? dto.MapTo<Site>(_mapper) : await _siteRepository.GetByIdAsync(dto.Id);
            if (model is null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            // For an existing site only the fields listed here are copied from the DTO; any other
            // property of the stored entity, including SiteNetwork, is left as it was.
            if (dto.IsNew == false)
            {
                // YaMetrika is HTML-decoded twice, so doubly encoded input is restored. For
                // example "&amp;lt;div&amp;gt;" becomes "&lt;div&gt;" after the first pass and
                // "<div>" after the second.
                dto.YaMetrika = System.Web.HttpUtility.HtmlDecode(System.Web.HttpUtility.HtmlDecode(dto.YaMetrika));
                model.TownId = town.Id;
                model.Ages = dto.Ages;
                model.Description = dto.Description;
                model.Email = dto.Email;
                model.Robots = dto.Robots;
                model.Url = dto.Url;
                model.AirportName = dto.AirportName;
                model.DefaultPhone = dto.DefaultPhone;
                model.LicenceName = dto.LicenceName;
                model.MetaGoogle = dto.MetaGoogle;
                model.MetaYandex = dto.MetaYandex;
                model.PhysicalAdress = dto.PhysicalAdress;
                model.RequireDetails = dto.RequireDetails;
                model.YaMetrika = dto.YaMetrika;
                model.MailWebMaster = dto.MailWebMaster;
                model.DefaultDeliveryPhone = dto.DefaultDeliveryPhone;
                model.ProjectNameLegal = dto.ProjectNameLegal;
                model.RoistatClassId = dto.RoistatClassId;
                model.ProjectNameForSite = dto.ProjectNameForSite;
                model.ReCaptchaSiteKey = dto.ReCaptchaSiteKey;
                model.ReCaptchaSecretKey = dto.ReCaptchaSecretKey;

                await _siteRepository.SaveOrUpdateAsync(model);
            }


            else
            {
                // A SiteNetworkId of 0 or less leaves the new site without a network.
                if (dto.SiteNetworkId > 0)
                    model.SiteNetwork = await _siteNetworkRepository.GetByIdAsync(dto.SiteNetworkId);

                // Creation metadata is set only for new sites: a UTC timestamp and the current
                // employee from the employee service.
                model.CreatedOn = DateTime.UtcNow;
                model.CreatedBy = await _employeeService.GetCurrentAsync();
                // The town is attached as a stub carrying only its Id, which is enough for the ORM
                // to store the reference.
                model.Town = new Town() { Id = town.Id };
                model.DefaultDeliveryPhone = dto.DefaultDeliveryPhone;
                model.ReCaptchaSiteKey = dto.ReCaptchaSiteKey;
                model.ReCaptchaSecretKey = dto.ReCaptchaSecretKey;
                await _siteRepository.SaveOrUpdateAsync(model);

                // Subcategory records are generated only after the new site has been saved, and
                // only on creation, never on update.
                await _siteHelper.GenerateRecordsForSubcategories(dto);

                
            }

            // The saved entity is returned through Ok<SiteContentDto> with 0 as the second
            // argument.
            return Ok<SiteContentDto>(model, 0);
        }

        /// <summary>
        /// Despite the name and the GET verb, this action deletes the site when nothing blocks it.
        /// It first collects every autopark category, portfolio, portfolio type and service that
        /// points at the site and renders each as an HTML link line under a heading. If any of
        /// these exist, that text is returned as a bad request and nothing is deleted.
        /// </summary>
        [HttpGet]
        [Route("InfoOfDelete/{siteId}")]
        public async Task<IActionResult> InfoOfDeleteSite(int siteId)
        {
            var site = await _siteRepository.GetByIdAsync(siteId);

            if (site is null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Невозможно удалить сайт. Сайт указан в следующих сущностях: ");

            var autoparkCategories = await _autoparkCategoryRepository.Query().Where(t => t.Site.Id == siteId).Select(a => new { a.Id, a.Name }).ToListAsync();
            foreach (var autoparkCategory in autoparkCategories)
            {
                stringBuilder.AppendLine($"<a href=\"EditAutoparkCategory/{autoparkCategory.Id}\">{autoparkCategory.Name}</a></ br>");
            }
            var portfolios = await _portfolioRepository.Query().Where(t => t.Site.Id == siteId).Select(a => new { a.Id, a.Name }).ToListAsync();
            foreach (var portfolio in portfolios)
            {
                stringBuilder.AppendLine($"<a href=\"EditPortfolio/{portfolio.Id}\">{portfolio.Name}</a></ br>"); ;
            }

            var portfolioTypes = await _portfolioTypeRepository.Query().Where(t => t.Site.Id == siteId).Select(a => new { a.Id, a.Name }).ToListAsync();
            foreach (var portfolioType in portfolioTypes)
            {
                stringBuilder.AppendLine($"<a href=\"EditPortfolioType/{portfolioType.Id}\">{portfolioType.Name}</a></ br>");
            }

            var services = await _serviceRepository.Query().Where(t => t.Site.Id == siteId).Select(a => new { a.Id, a.Name }).ToListAsync();
            foreach (var service in services)
            {
                stringBuilder.AppendLine($"<a href=\"EditService/{service.Id}\">{service.Name}</a></ br>");
            }

            // Only these four kinds of reference block deletion; pages, photos, SEO planning and
            // transport model rows are removed instead.
            if (services.Count != 0 || portfolioTypes.Count != 0 || portfolios.Count != 0 || autoparkCategories.Count != 0)
                return BadRequest(stringBuilder.ToString());

            var pages = await _pageRepository.Query().Where(q => q.Site.Id == siteId).ToListAsync();
            var pagesIds = pages.ConvertAll(e => e.Id);
            // Photos are gathered for two owners at once: any page of the site (EntityType.Page
            // with an id in pagesIds) and the site itself (EntityType.Site with its id).
            var photos = await _photoRepository.Query().Where(x =>
                x.EntityId.HasValue && (pagesIds.Contains(x.EntityId.Value) && x.EntityType == EntityType.Page ||
                x.EntityId == siteId && x.EntityType == EntityType.Site)).ToListAsync();

            if (photos.Any())
            {
                var originalPhotosIds = photos.ConvertAll(e => e.Id);
                // Converted photos reference their original through Photo.Id, so they are deleted
                // before the originals they point to.
                var convertedPhotos = await _convertedPhotoRepository.Query().Where(x =>
                                       originalPhotosIds.Contains(x.Photo.Id))
                                      .ToListAsync();

                foreach (var item in convertedPhotos)
                    await _convertedPhotoRepository.DeleteAsync(item);

                foreach (var item in photos)
                    await _photoRepository.DeleteAsync(item);
            }

            // Pages are deleted after their photos, because the photo query above depends on their
            // ids.
            foreach (var item in pages)
                await _pageRepository.DeleteAsync(item);

            // SEO planning rows and transport model site data rows linked to the site are removed
            // next, one by one.
            var seoPlannings = await _seoPlanningRepository.Query().Where(e => e.Site.Id == siteId).ToListAsync();

            foreach (var seoPlanning in seoPlannings)
                await _seoPlanningRepository.DeleteAsync(seoPlanning);

            var caEnsuraRangeRecords = await _transportModelSiteDataRepository.Query().Where(e => e.Site.Id == siteId).ToListAsync();

            foreach (var caEnsuraRangeRecord in caEnsuraRangeRecords)
                await _transportModelSiteDataRepository.DeleteAsync(caEnsuraRangeRecord);

            // The site row is deleted last, once every dependent row handled above is gone.
            await _siteRepository.DeleteAsync(site);

            return Ok("Удалено");
        }


        /// <summary>
        /// A null or -1 group id means no filter. Any other value limits the list to sites whose
        /// SiteNetwork has that id. The result is ordered by Url, mapped to SimpleDto, and gets a
        /// leading "all" entry with Id -1, the same value that turns the filter off.
        /// </summary>
        [HttpGet]
        [Route("SitesBySiteGroup/{siteGroupId}")]
        public async Task<IActionResult> GetSitesForFilter(int? siteGroupId)
        {
            var sites = _siteRepository.Query();

            if (siteGroupId is not (null or -1))
            {
                sites = sites.Where(c => c.SiteNetwork.Id == siteGroupId);
            }

            var response = await sites.OrderBy(q => q.Url).Select(q => new Site() { Id = q.Id, Url = q.Url }).ToListAsync();

            var data = response.MapToListOf<SimpleDto>(_mapper);
            data.Insert(0, new SimpleDto() { Id = -1, Name = "Все" });
            return Ok(data);
        }

        /// <summary>
        /// Unfiltered list of every site as Id and Url, ordered by Url, for drop-downs.
        /// </summary>
        [HttpGet]
        [Route("ForList")]
        public async Task<IActionResult> GetForList()
        {
            var data = (await _siteRepository.Query().OrderBy(q => q.Url).Select(q => new Site() { Id = q.Id, Url = q.Url }).ToListAsync()).MapToListOf<SimpleDto>(_mapper);
            return Ok(data);
        }

        /// <summary>
        /// Autocomplete over sites using a URL-encoded header value. If the text is not a number,
        /// TryParse leaves id at 0, so the Id branch matches only a site with Id 0. A site matches
        /// on Id or when its Url contains either the text or the alternate form returned by
        /// CommonHelper.ChangeLayoutText. At most ten results are returned, with the Url as Name.
        /// </summary>
        [HttpGet]
        [Route("dynamic")]
        public async Task<IActionResult> LoadDynamic([FromHeader] string text)
        {
            text = System.Web.HttpUtility.UrlDecode(text);
            int.TryParse(text, out int id);
            var inverted = CommonHelper.ChangeLayoutText(text);
            var query = _siteRepository.Query();

            // Empty text applies no filter, so the first ten sites from the unfiltered query are
            // returned.
            if (!string.IsNullOrEmpty(text))
            {
                query = query.Where(i => i.Id == id || i.Url.Contains(text) || i.Url.Contains(inverted));
            }

            var data = (await query.Select(c => new Site() { Id = c.Id, Url = c.Url }).Take(10).ToListAsync()).Select(i => new SimpleDto()
            {
                Id = i.Id,
                Name = i.Url
            }).ToArray();

            return Ok(data);
        }


        /// <summary>
        /// Phone autocomplete built the same way as LoadDynamic, matching DefaultPhone against the
        /// decoded text or its alternate layout form.
        /// </summary>
        [HttpGet]
        [Route("LoadDynamicPhones")]
        public async Task<IActionResult> LoadDynamicPhones([FromHeader] string text)
        {
            text = System.Web.HttpUtility.UrlDecode(text);
            var inverted = CommonHelper.ChangeLayoutText(text);
            var query = _siteRepository.Query();

            if (!string.IsNullOrEmpty(text))
            {
                query = query.Where(i => i.DefaultPhone.Contains(text) || i.DefaultPhone.Contains(inverted));
            }

            // Only DefaultPhone is projected and the query is capped at ten rows. Empty phones are
            // dropped after the cap, so fewer than ten entries can come back even when more sites
            // match.
            var data = (await query.Select(c => new Site() { DefaultPhone = c.DefaultPhone }).Take(10).ToListAsync()).Where(i =>
                !string.IsNullOrEmpty(i.DefaultPhone)).Select(i =>
                new SimpleDto()
                {
                    Id = i.Id,
                    Name = i.DefaultPhone ?? string.Empty
                }).ToList();

            return Ok(data);
        }
    }
}
