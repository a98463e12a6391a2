/*
 * Serves the HTTP endpoints for portfolio types (case categories), each attached to a site, a site
 * network or both. Listing runs a helper-built filtered query through the Kendo helper with a
 * narrow projection. Per-site lists are read through the shared cache. Create saves a stub row so
 * the client gets an id, and Update fills in its fields, saves, clears the cache and adds a
 * sitemap node for new records. Deletions clean up related rows by hand and remove photo files
 * from cloud storage before deleting the portfolio type itself.
 */
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using Common.Helpers;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace TALDAREN.API.Controllers;

/// <summary>
/// Тип портфолио
/// </summary>
public class PortfolioTypeController : BaseDictionaryController<PortfolioType, PortfolioTypeViewDto, PortfolioTypeFilterDto>
{
    /// <summary>
    /// These fields duplicate dependencies also handed to the base controller, which supplies the
    /// Cache property, ValidateModel and InvalidateCache used below.
    /// </summary>
    private readonly IPortfolioTypeHelper _portfolioTypeHelper;
    private readonly IMapper _mapper;
    private readonly ISitemapRemoteHelper _sitemapRemoteHelper;
    private readonly IKendoHelper _kendoHelper;
    private readonly ICacheKeysService _cacheKeysService;
    private readonly IRepository<PortfolioType> _portfolioTypeRepository;
    private readonly IRepository<Portfolio> _portfolioRepository;
    private readonly IRepository<Site> _siteRepository;
    private readonly IRepository<Photo> _photoRepository;
    private readonly IRepository<SiteMenu> _siteMenuRepository;
    private readonly IEmployeeService _employeeService;
    private readonly IRepository<ConvertedPhoto> _convertedPhotoRepository;
    private readonly IRepository<SiteNetwork> _siteNetworkRepository;
    private readonly IMtsCloudFileStorageService _mtsCloudFileStorageService;
    public PortfolioTypeController(
        IRepository<PortfolioType> portfolioTypeRepository,
        IRepository<Site> siteRepository,
        IRepository<Portfolio> portfolioRepository,
        IMapper mapper,
        ICacheService cache,
        ICacheKeysService cacheKeysService,
        IKendoHelper kendoHelper,
        ISitemapRemoteHelper sitemapRemoteHelper,
        IMtsCloudFileStorageService mtsCloudFileStorageService,
        IRepository<Photo> photoRepository,
        IRepository<SiteMenu> siteMenuRepository,
        IRepository<ConvertedPhoto> convertedPhotoRepository,
        IPortfolioTypeHelper portfolioTypeHelper,
        IEmployeeService employeeService,
        IRepository<SiteNetwork> siteNetworkRepository) : base(portfolioTypeRepository, mapper, cache, kendoHelper, portfolioTypeHelper)
    {
        _portfolioTypeHelper = portfolioTypeHelper;
        _cacheKeysService = cacheKeysService;
        _employeeService = employeeService;
        _kendoHelper = kendoHelper;
        _siteNetworkRepository = siteNetworkRepository;
        _portfolioTypeRepository = portfolioTypeRepository;
        _portfolioRepository = portfolioRepository;
        _photoRepository = photoRepository;
        _siteMenuRepository = siteMenuRepository;
        _siteRepository = siteRepository;
        _mtsCloudFileStorageService = mtsCloudFileStorageService;
        _sitemapRemoteHelper = sitemapRemoteHelper;
        _convertedPhotoRepository = convertedPhotoRepository;
        _mapper = mapper;
    }



    /// <summary>
    /// Получение списка элементов с применением фильтра
    /// </summary>
    /// <param name="filter">Фильтр</param>
    /// <returns>Загрузить данные по фильтру</returns>
    [HttpPost]
    [Route("Filtered")]
    public override async Task<IActionResult> PostFiltered([FromBody] PortfolioTypeFilterDto filter)
    {
        var query = _portfolioTypeHelper.GetFilteredQuery(_portfolioTypeRepository.Query(), filter);
        // SiteNetworkName has no matching entity property, so this rewrites it to the network's
        // Sort column before the Kendo helper applies sorting. Only the first sort entry is
        // checked, and Request.Sorts must be non-null.
        if (filter.Request.Sorts.Count > 0 && filter.Request.Sorts.First().Member == "SiteNetworkName")
        {
            filter.Request.Sorts.First().Member = $"SiteNetwork.Sort";
        }

        // The projection loads only the listed columns and builds a related object only when its
        // foreign key is set. For example, a type with a null SiteNetworkId gets SiteNetwork =
        // null instead of navigating a missing join. The helper returns the mapped page together
        // with the total count for the grid.
        var (items, total) = await _kendoHelper.ToDataSourceResultAsync<PortfolioType, PortfolioTypeViewDto>(
            query,
            filter.Request,
            portfolioType => new PortfolioType
            {
                Id = portfolioType.Id,
                Name = portfolioType.Name,
                CreatedOn = portfolioType.CreatedOn,
                Site = portfolioType.SiteId != null ? new Site
                {
                    Id = portfolioType.Site.Id,
                    Url = portfolioType.Site.Url
                } : null,
                SiteNetwork = portfolioType.SiteNetworkId != null ? new SiteNetwork
                {
                    Id = portfolioType.SiteNetwork.Id,
                    Name = portfolioType.SiteNetwork.Name
                } : null,
                CreatedBy = portfolioType.CreatedById != null ? new Employee
                {
                    Id = portfolioType.CreatedBy.Id,
                    Client = portfolioType.CreatedBy.ClientId != null ? new BackOfficeClient
                    {
                        Name = portfolioType.CreatedBy.Client.Name
                    } : null
                } : null
            });

        return Ok<List<PortfolioTypeViewDto>>(items, total);
    }


    /// <summary>
    /// Получает список типов кейсов для указанного сайта.
    /// 
    /// Метод пытается получить данные из кэша, при его отсутствии запрашивает данные с использованием PortfolioTypeHelper.
    /// </summary>
    /// <param name="siteId">Идентификатор сайта, для которого требуется получить список типов кейсов.</param>
    /// <returns>
    /// ActionResult, содержащий список типов кейсов (PortfolioTypeDto) для указанного сайта. 
    /// Если данные отсутствуют, возвращает пустой список.
    /// </returns>
    [HttpGet("BySite/{siteId}")]
    [ProducesResponseType(typeof(List<PortfolioTypeDto>), 200)]
    public async Task<IActionResult> GetBySite(int siteId)
    {
        // The returned key is a format string whose {0} placeholder is filled with the site id,
        // giving one cache entry per site.
        var cacheKey = await _cacheKeysService.GetCacheKeysBySites(EntityType.PortfolioType);
        string key = string.Format(cacheKey.Key, siteId);
        var items = Cache.Get<List<PortfolioTypeDto>>(key);
        // Only a null result counts as a miss, so a cached empty list is returned as is and is not
        // reloaded.
        if (items == null)
        {
            items = await _portfolioTypeHelper.GetPortfolioTypesBySite(siteId);
            Cache.Set(key, items);
        }
        return Ok<List<PortfolioTypeDto>>(items, 0);
    }

    [HttpGet]
    [Route("Create/{siteId}/{siteNetworkId}")]
    public async Task<IActionResult> Create(int siteId, int siteNetworkId)
    {
        var employee = await _employeeService.GetCurrentAsync();

        // The row is saved right away so the editor has an id to work with. Url gets the
        // placeholder "new", which Update replaces only when a non-empty Url is sent. A site or
        // network id of zero or less leaves that link null. The Site and SiteNetwork objects carry
        // only an Id and act as references to existing rows.
        var model = new PortfolioType
        {
            // Сначала ставим временное значение url, потому что url не может быть NULL
            Url = "new",
            // Если переданный siteId меньше или равен нулю, устанавливаем null, иначе создаем нового Site с переданным Id
            Site = siteId > 0 ? new Site { Id = siteId } : null,
            // Если переданный siteNetworkId меньше или равен нулю, устанавливаем null, иначе создаем нового SiteNetwork с переданным Id
            SiteNetwork = siteNetworkId > 0 ? new SiteNetwork { Id = siteNetworkId } : null,
            CreatedBy = employee, // Текущий сотрудник, который создал новую страницу
            CreatedOn = DateTime.UtcNow // Текущая дата и время
        };

        await _portfolioTypeRepository.SaveAsync(model);
        return Ok(model.Id);
    }

    [HttpPut]
    [Route("")]
    public override async Task<IActionResult> Update(PortfolioTypeViewDto dto)
    {
        (bool success, string message) = ValidateModel<PortfolioType, PortfolioTypeViewDto>(ModelState, dto, dto.ParentSite?.SiteNetworkId > 0 == true);

        if (!success)
            return BadRequest(message);

        PortfolioType model;

        if (dto.IsNew)
        {
            // New records start with site and network loaded by id. Site is later replaced at the
            // Site assignment below, so only SiteNetwork keeps this loaded value.
            model = new PortfolioType
            {
                Site = await _siteRepository.GetByIdAsync(dto.SiteId),
                SiteNetwork = await _siteNetworkRepository.GetByIdAsync(dto.SiteNetworkId)
            };
        }
        else
        {
            model = await _portfolioTypeRepository.GetByIdAsync(dto.Id);
        }

        // Only the existing-record branch can give null here, because the new-record branch always
        // builds an object.
        if (model == null)
        {
            return BadRequest("Тип портфолио не найден");
        }

        if (dto.IsNew)
        {
            model.CreatedOn = DateTime.UtcNow;
            model.CreatedBy = await _employeeService.GetCurrentAsync();
        }

        // An empty Url leaves the stored url unchanged, so the "new" placeholder stays until a
        // real url arrives.
        if (!string.IsNullOrEmpty(dto.Url))
        {
            model.Url = dto.Url;
        }

        model.Name = dto.Name;
        model.HOne = dto.HOne;
        model.PageTitle = dto.PageTitle;
        model.PageDescription = dto.PageDescription;
        model.PageContent = dto.PageContent;
        model.IsPreventNavigationToPage = dto.IsPreventNavigationToPageEnum == YesNo.Yes;
        model.IsUseInBreadCrumbFormation = dto.IsUseInBreadCrumbFormationEnum == YesNo.Yes;
        model.IsUseInLinkFormation = dto.IsUseInLinkFormationEnum == YesNo.Yes;
        // A GroupObjectId of null or zero clears the parent group. Otherwise an id-only reference
        // is set.
        model.GroupObject = dto.GroupObjectId > 0 ? new PortfolioType { Id = (int)dto.GroupObjectId } : null;
        model.PageContentBottom = dto.PageContentBottom;
        // This overwrites Site on every update. A SiteId of null or zero detaches the site, and
        // SiteNetwork is never changed for existing records.
        model.Site = dto.SiteId > 0 ? new Site { Id = (int)dto.SiteId } : null;

        await _portfolioTypeRepository.SaveOrUpdateAsync(model);
        // Clearing the cache after the save makes GetBySite read fresh data on its next call.
        InvalidateCache();

        if (dto.IsNew)
        {
            // A sitemap node is added only for new records. A null Url is passed as an empty
            // string, and model.Site can be null here.
            await _sitemapRemoteHelper.AddNodeToSitemap(model.Site, model.Url ?? string.Empty, 2, "");
        }

        return Ok<PortfolioTypeViewDto>(model, 0);
    }

    [HttpGet]
    [Route("DeleteChild/{id}")]
    public async Task<IActionResult> DeletePortfolioTypeChilds(int id)
    {
        // Child portfolios are those whose ParentId equals the type's PageId, not its Id.
        var parentPortfolioType = await _portfolioTypeRepository.GetByIdAsync(id);
        if (parentPortfolioType == null)
        {
            return BadRequest("Переданы некорректные данные");
        }
        var childPortfolios = await _portfolioRepository.Query()
            .Where(x => x.ParentId == parentPortfolioType.PageId).ToListAsync();

        //Запрет для удаления если у какого-то из реализаций уже есть дочерний другой реализации.
        //Флоу с удалением каскадным удлением слишком сложный и опасный
        const string deleteChildLimitMessage = $"Один или несколько дочерних кейсов имеют свои дочерние.\nУдаление невозможно";
        // This runs one database query per child portfolio, checking whether any portfolio has
        // that child as its GroupObject. If even one does, nothing is deleted.
        bool hasGrandchild = childPortfolios.Any(q => 
            _portfolioRepository.Query().Any(e => e.GroupObject.Id == q.Id));
        if (hasGrandchild)
        {
            return BadRequest(deleteChildLimitMessage);
        }
        
        // The message is built before the loop because it needs the names of the portfolios about
        // to be deleted.
        string deleteMessage = $"Удалённые кейсы: {string.Join(", ", childPortfolios.Select(q => q.Name))}";
        foreach (var childPortfolio in childPortfolios)
        {
            await _portfolioRepository.DeleteAsync(childPortfolio);
        }

        // Replacing the collection and updating the parent keeps the parent from referencing
        // portfolios that were just deleted.
        parentPortfolioType.PortfolioList = new List<Portfolio>();
        await _portfolioTypeRepository.UpdateAsync(parentPortfolioType);
        return Ok(deleteMessage);
    }
    
    /// <summary>
    /// Получение списка типов работ из кладбища/сети сайтов
    /// </summary>
    /// <returns>Данные по типов работ</returns>
    [HttpGet]
    [Route("ForListBySiteId/{siteId}/{siteNetworkId}")]
    public async Task<IActionResult> GetForComboBox(int siteId, int siteNetworkId)
    {
        // A type matches on either condition. For example, siteId 3 with siteNetworkId 0 returns
        // the types of site 3 plus any types whose SiteNetworkId is 0. Only Id and Name are loaded
        // before mapping to SimpleDto.
        var items = (await _portfolioTypeRepository.Query()
            .Where(e => e.Site.Id == siteId || e.SiteNetworkId == siteNetworkId)
            .Select(e => new PortfolioType
            {
                Id = e.Id,
                Name = e.Name
            })
            .ToListAsync()).MapToListOf<SimpleDto>(_mapper);

        return Ok<List<SimpleDto>>(items, 0);
    }

    [HttpGet]
    [Route("{id}")]
    public override async Task<IActionResult> Get(int id)
    {
        var model = await _portfolioTypeRepository.GetByIdAsync(id);

        if (model == null)
        {
            return BadRequest("Переданы некорректные данные");
        }

        var item = model.MapTo<PortfolioTypeViewDto>(_mapper);

        if (model.Site != null)
        {
            var dtoSite = model.Site.MapTo<SiteContentDto>(_mapper);
            item.SiteContent = dtoSite;
            item.ParentSite = new HaveSiteDto(dtoSite);
        }

        // When both a site and a network are set, the network runs second and its content
        // overwrites SiteContent and ParentSite.
        if (model.SiteNetwork != null)
        {
            var dtoSiteNetwork = model.SiteNetwork.MapTo<SiteContentDto>(_mapper);
            item.SiteContent = dtoSiteNetwork;
            item.ParentSite = new HaveSiteDto(dtoSiteNetwork);
        }

        return Ok(item);
    }

    [HttpPost]
    [Route("DeleteUnselected")]
    public async Task<ActionResult> DeleteUnselectedTypes(DeleteUnselectedPortfoliosDto dto)
    {
        // The ids in NeedSave are kept. Every other type of the given site or network is deleted,
        // so an empty NeedSave deletes all of them.
        var needSaveHashSet = dto.NeedSave.ToHashSet();
        var portfolioTypes = await _portfolioTypeRepository.Query().Where(q => (q.Site.Id == dto.SiteId || q.SiteNetwork.Id == dto.SiteNetworkId)
                                                                               && !needSaveHashSet.Contains(q.Id)).ToListAsync(); 

        List<string> logList = new List<string>();

        foreach (var portfolioType in portfolioTypes)
        {
            string portfolioTypeName = portfolioType.Name;
            
            await _portfolioTypeRepository.DeleteAsync(portfolioType);

            logList.Add($"Тип кейсов {portfolioTypeName} успешно удалён.\n");
        }

        // When no type was deleted, the result is reported as a bad request rather than an empty
        // success.
        if (logList.Count == 0)
        {
            return BadRequest("Изменений не произошло");
        }

        // Each entry already ends in a newline, so the joined text puts ", " at the start of each
        // following line.
        var resultMessage = string.Join(", ", logList);
        return Ok(resultMessage);
    }

    [HttpGet]
    [Route("dynamic")]
    public async Task<IActionResult> LoadDynamic([FromHeader] string text)
    {
        // Returns up to 10 distinct non-empty type names for autocomplete. The header text is
        // URL-decoded and also matched in the form returned by CommonHelper.ChangeLayoutText. When
        // the text is empty, no name filter is applied.
        var query = _portfolioTypeRepository.Query().Where(i => !string.IsNullOrEmpty(i.Name));
        text = HttpUtility.UrlDecode(text);
        var inverted = CommonHelper.ChangeLayoutText(text);
        if (!string.IsNullOrEmpty(text))
        {
            query = query.Where(i => i.Name.Contains(text) || i.Name.Contains(inverted));
        }
        // Distinct runs before Take, so the 10 results are unique names.
        var items = await query.Select(i => i.Name).Distinct().Take(10).ToListAsync();
        return Ok(items);

    }
    
    /// <summary>
    /// Удалить запись по идентификатору
    /// </summary>
    /// <param name="id">Идентификатор записи</param>
    /// <returns>Признак успешного удаления</returns>
    [HttpDelete]
    [Route("delete/{id}")]
    public override async Task<IActionResult> Delete(int id)
    {
        var portfolioType = await _portfolioTypeRepository.GetByIdAsync(id);
        if (portfolioType == null)
        {
            return BadRequest("Переданы некорректные данные");
        }
        // These are photo rows linked directly to this type through EntityId and EntityType. They
        // are merged below with the type's Photos collection and the photos of its portfolios.
        var photos = await _photoRepository.Query().Where(x => x.EntityId == id && x.EntityType == EntityType.PortfolioType).ToListAsync();
        // Menu entries are matched by PageId equal to the type's Id.
        var siteMenus = await _siteMenuRepository.Query().Where(m => m.PageId == id).ToListAsync();
        foreach (var siteMenu in siteMenus)
        {
            await _siteMenuRepository.DeleteAsync(siteMenu);
        }

        // Direct child types are deleted one by one. The photo, menu and portfolio cleanup below
        // applies only to the type being deleted.
        var childCategories = await _portfolioTypeRepository.Query().Where(t => t.GroupObject.Id == id).ToListAsync();
        foreach (var childCategory in childCategories)
        {
            await _portfolioTypeRepository.DeleteAsync(childCategory);
        }

        var portfolios = portfolioType.PortfolioList.ToList();
        var portfoliosPhotos = portfolios.SelectMany(p => p.Photos).ToList();
        // Union followed by DistinctBy on Id gives one entry per photo id. For example, photo 7
        // found both in portfolioType.Photos and in the direct query is deleted only once.
        var combinedDistinctPhotos = portfoliosPhotos
            .Union(portfolioType.Photos)
            .Union(photos)
            .DistinctBy(x => x.Id)
            .ToList();
        var combinedDistinctPhotoIds = combinedDistinctPhotos.ConvertAll(x => x.Id);
        // Converted photos are handled before their source photos because each converted row
        // references a Photo.
        var convertedPhotos =
            await _convertedPhotoRepository.Query().Where(x => combinedDistinctPhotoIds.Contains(x.Photo.Id))
                .ToListAsync();

        foreach (var convertedPhoto in convertedPhotos)
        {
            // A converted photo with no parent EntityId or an empty Name is skipped, and both its
            // storage file and its row stay.
            if (convertedPhoto.Photo?.EntityId != null && !string.IsNullOrEmpty(convertedPhoto.Name))
            {
                _mtsCloudFileStorageService.DeleteConverted(convertedPhoto.Name, convertedPhoto.Photo.EntityType,
                    (int)convertedPhoto.Photo.EntityId);
                await _convertedPhotoRepository.DeleteAsync(convertedPhoto);
            }
        }

        foreach (var combinedDistinctPhoto in combinedDistinctPhotos)
        {
            // The same rule applies to photos: without a PhotoName or EntityId, neither the stored
            // file nor the row is deleted.
            if (!string.IsNullOrEmpty(combinedDistinctPhoto.PhotoName) && combinedDistinctPhoto.EntityId != null)
            {
                _mtsCloudFileStorageService.Delete(combinedDistinctPhoto.PhotoName, combinedDistinctPhoto.EntityType,
                    (int)combinedDistinctPhoto.EntityId);
                await _photoRepository.DeleteAsync(combinedDistinctPhoto);
            }
        }

        // Portfolios are deleted after their photos are gone and before the type that owns them.
        foreach (var portfolio in portfolios)
        {
            await _portfolioRepository.DeleteAsync(portfolio);
        }

        await _portfolioTypeRepository.DeleteAsync(portfolioType);
        // The cache is cleared only after the type itself has been deleted, so cached per-site
        // lists stop showing it.
        InvalidateCache();
        return Ok(true);
    }
}
