/*
 * Exposes the admin and site-facing endpoints for portfolio cases: creating, filtering, reading,
 * updating and deleting them. Admin grid requests go through portfolioHelper's filtered query and
 * kendoHelper's paging with a slim projection. Site-facing reads share one pattern: a per-site
 * list of PortfolioDto is read from the cache under a key built from cacheKeysService's template,
 * and rebuilt through portfolioHelper.GetAllMapped when it is missing or holds no entries for the
 * requested site. Updates and deletes write through the repositories, touch the sitemap, stored
 * photo files and menu items where needed, and then invalidate the cached lists.
 */
using System.Web;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;
using TALDAREN.DTO.Cache;
using CALVIREL.Common.Extensions;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

/// <summary>
///     Предоставляет методы для получения кейсов, загрузки фотографий и управления кейсами на сайте.
/// </summary>
/// <param name="portfolioRepository">Репозиторий для работы с кейсами.</param>
/// <param name="mapper">Сервис автомаппинга.</param>
/// <param name="cache">Сервис кэширования.</param>
/// <param name="sitemapRemoteHelper">Помощник для работы с картой сайта.</param>
/// <param name="siteRepository">Репозиторий для работы с сайтами.</param>
/// <param name="clientRepository">Репозиторий для работы с Клиентами.</param>
/// <param name="serviceRepository">Репозиторий для работы с услугами (сервисами).</param>
/// <param name="portfolioTypeRepository">Репозиторий для работы с типами кейсов.</param>
/// <param name="cacheKeysService">Сервис для работы с ключами кэширования.</param>
/// <param name="portfolioHelper">Помощник для работы с кейсами.</param>
/// <param name="kendoHelper">Помощник для работы с Kendo UI.</param>
/// <param name="siteMenuRepository">Репозиторий для работы с элементами меню сайта.</param>
/// <param name="mtsCloudFileStorageService">Сервис хранения файлов в облачном хранилище МТС.</param>
/// <param name="photoRepository">Репозиторий для работы с фотографиями.</param>
/// <param name="employeeService">Сервис для работы с сотрудниками.</param>
/// <param name="convertedPhotoRepository">Репозиторий для работы с конвертированными фотографиями.</param>
/// <param name="siteNetworkRepository">Репозиторий для работы с сетями сайтов.</param>
public class PortfolioController(
    IRepository<Portfolio> portfolioRepository,
    AutoMapper.IMapper mapper,
    ICacheService cache,
    ISitemapRemoteHelper sitemapRemoteHelper,
    IRepository<Site> siteRepository,
    IRepository<Client> clientRepository,
    IRepository<Service> serviceRepository,
    IRepository<PortfolioType> portfolioTypeRepository,
    ICacheKeysService cacheKeysService,
    IPortfolioHelper portfolioHelper,
    IKendoHelper kendoHelper,
    IRepository<SiteMenu> siteMenuRepository,
    IMtsCloudFileStorageService mtsCloudFileStorageService,
    IRepository<Photo> photoRepository,
    IEmployeeService employeeService,
    IRepository<ConvertedPhoto> convertedPhotoRepository,
    IRepository<SiteNetwork> siteNetworkRepository)
    : BaseCacheController<Portfolio, PortfolioViewDto, PortfolioFilterDto>(
        portfolioRepository,
        mapper,
        cache,
        portfolioRepository,
        serviceRepository,
        cacheKeysService,
        kendoHelper,
        siteRepository)
{
    /// <summary>
    ///     Создает новый кейс для указанного сайта и сети.
    /// </summary>
    /// <param name="siteId">Идентификатор сайта.</param>
    /// <param name="siteNetworkId">Идентификатор сети сайтов.</param>
    /// <returns>Результат операции создания кейса.</returns>
    [HttpGet]
    [Route("Create/{siteId}/{siteNetworkId}")]
    public async Task<IActionResult> Create(int siteId, int siteNetworkId)
    {
        // The current employee is recorded as the author of the draft case.
        var employee = await employeeService.GetCurrentAsync();
        // A draft is saved straight away so the editor has an id to work with; "new" is a
        // temporary Url, and an id of zero or below leaves the site or network unset.
        var model = new Portfolio
        {
            Url = "new",
            Site = siteId <= 0 ? null : new Site { Id = siteId },
            SiteNetwork = siteNetworkId <= 0 ? null : new SiteNetwork { Id = siteNetworkId },
            CreatedBy = employee,
            CreatedOn = DateTime.UtcNow
        };
        await portfolioRepository.SaveAsync(model);
        // The caller receives only the new id, which the repository filled in during saving.
        return Ok(model.Id);
    }

    /// <summary>
    ///     Фильтрация кейсов.
    /// </summary>
    /// <param name="filter">Фильтр.</param>
    /// <returns>Результат операции.</returns>
    [HttpPost]
    [Route("Filtered")]
    public override async Task<IActionResult> PostFiltered([FromBody] PortfolioFilterDto filter)
    {
        // Filtering is applied first, so the sort and paging below only see matching cases.
        var query = portfolioHelper.GetFilteredQuery(portfolioRepository.Query(), filter);

        // Only the first sort is remapped, because the grid's column names differ from the entity
        // paths. For example, sorting by "SiteNetworkName" becomes a sort on "SiteNetwork.Sort",
        // and "PortfolioTypeName" becomes "Parent.Name". Any other member is left unchanged.
        if (filter.Request.Sorts.Count > 0)
        {
            var member = filter.Request.Sorts.First().Member;
            filter.Request.Sorts.First().Member = member switch
            {
                "SiteNetworkName" => "SiteNetwork.Sort",
                "PortfolioTypeName" => "Parent.Name",
                _ => filter.Request.Sorts.First().Member
            };
        }

        // The projection builds thin Portfolio objects that carry only the fields the grid shows.
        // Each nested object is created only when its foreign key id is set, so a case without an
        // author, parent, site or network gets null there instead of an empty object.
        var data = await kendoHelper.ToDataSourceResultAsync<Portfolio, PortfolioViewDto>(
            query,
            filter.Request,
            x => new Portfolio()
            {
                Id = x.Id,
                Name = x.Name,
                Url = x.Url,
                CreatedOn = x.CreatedOn,
                CreatedBy = x.CreatedById == null
                    ? null
                    : new Employee()
                    {
                        Id = x.CreatedBy.Id,
                        Client = x.CreatedBy.ClientId == null
                            ? null
                            : new BackOfficeClient()
                            {
                                Name = x.CreatedBy.Client.Name
                            },
                    },
                Parent = x.ParentId == null
                    ? null
                    : new Page()
                    {
                        Name = x.Parent.Name
                    },
                GroupObject = x.GroupObject,
                Site = x.SiteId == null
                    ? null
                    : new Site()
                    {
                        Id = x.Site.Id,
                        Url = x.Site.Url,
                        SiteNetwork = x.Site.SiteNetworkId == null
                            ? null
                            : new SiteNetwork()
                            {
                                Name = x.Site.SiteNetwork.Name
                            },
                    },
                SiteNetwork = x.SiteNetworkId == null
                    ? null
                    : new SiteNetwork()
                    {
                        Id = x.SiteNetwork.Id,
                        Name = x.SiteNetwork.Name
                    }
            });
        // Both parts of the helper's result are passed to the base Ok overload, the mapped rows
        // first.
        return Ok<List<PortfolioViewDto>>(data.Item1, data.Item2);
    }

    /// <summary>
    ///     Выбрать список кейсов для сайта по URL типов кейсов.
    /// </summary>
    /// <param name="siteId">Идентификатор сайта.</param>
    /// <param name="urls">URL типов кейсов.</param>
    /// <param name="maxCount">Максимальное количество выбираемых кейсов (не ограничено при 0).</param>
    /// <returns>Полученный список кейсов.</returns>
    [HttpGet("BySite/{siteId}/{urls}/{maxCount}")]
    [ProducesResponseType(typeof(List<PortfolioDto>), 200)]
    public async Task<IActionResult> GetPortfolioListByTypeUrl(int siteId, string urls, int maxCount)
    {
        // Empty items are dropped, so "a,,b" gives ["a","b"], and a value made only of commas
        // gives an empty array, which turns off type filtering below.
        var urlList = urls.Split(',').Where(u => !string.IsNullOrWhiteSpace(u)).ToArray();

        // The key template comes from the cache key service and receives the site id as its only
        // format argument.
        var cacheKeys = await cacheKeysService.GetCacheKeysBySites(EntityType.Portfolio);
        var cacheKey = string.Format(cacheKeys!.Key, siteId);
        List<PortfolioDto> portfolioList = Cache.Get<List<PortfolioDto>>(cacheKey);
        // The list is reloaded when the cache is empty or when no cached entry belongs to this
        // site. A cached empty list also passes the All check, so a site with no cases is read
        // again on every request.
        if (portfolioList == null || portfolioList.All(e => e.SiteId != siteId))
        {
            portfolioList = await portfolioHelper.GetAllMapped(siteId);
            Cache.Set(cacheKey, portfolioList);
        }

        // A case is kept only when the Url of its type page is exactly one of the requested urls.
        if (urlList.AnySafe())
        {
            portfolioList = portfolioList.Where(d => urlList.Contains(d.PortfolioTypePageUrl)).ToList();
        }

        // Zero means no limit. Take returns an empty sequence for a negative count, so a negative
        // maxCount produces an empty list.
        if (maxCount != 0)
        {
            portfolioList = portfolioList.Take(maxCount).ToList();
        }

        // The items are treated as PageDto here because only the Url from that type is rewritten.
        foreach (PageDto dto in portfolioList)
        {
            // The "portfolio/" segment is cut out of each link, so "portfolio/case-1" becomes
            // "case-1".
            dto.Url = dto.Url.Replace("portfolio/", string.Empty);
        }

        // The second argument of Ok is set to 0.
        return Ok<List<PortfolioDto>>(portfolioList, 0);
    }

    /// <summary>
    ///    Выбрать кейс для сайта по его url
    /// </summary>
    /// <param name="siteId">Идентификатор сайта.</param>
    /// <param name="url">Url кейса.</param>
    /// <returns>Выбранный кейс.</returns>
    [HttpGet("PortfolioByUrl/{siteId}/{url}")]
    [ProducesResponseType(typeof(PortfolioDto), 200)]
    public async Task<IActionResult> GetPortfolioByUrl(int siteId, string url)
    {
        // This uses the same cache lookup and reload rule as the list endpoint, so both read and
        // fill the same per-site entry.
        var cacheKeys = await cacheKeysService.GetCacheKeysBySites(EntityType.Portfolio);
        var cacheKey = string.Format(cacheKeys!.Key, siteId);
        List<PortfolioDto> portfolioList = Cache.Get<List<PortfolioDto>>(cacheKey);
        if (portfolioList == null || portfolioList.All(e => e.SiteId != siteId))
        {
            portfolioList = await portfolioHelper.GetAllMapped(siteId);
            Cache.Set(cacheKey, portfolioList);
        }

        // Find returns the first match or null. A stored Url matches when it equals the given url
        // or ends with "/" plus it, so "case-1" matches "portfolio/case-1". When nothing matches,
        // null is passed to Ok.
        var requestedPortfolio = portfolioList.Find(d => d.Url == url || d.Url.EndsWith("/" + url));

        return Ok<PortfolioDto>(requestedPortfolio, 0);
    }

    /// <summary>
    ///     Получить общее количество кейсов для сайта.
    /// </summary>
    /// <param name="siteId">Идентификатор сайта.</param>
    /// <returns>Общее количество кейсов для указанного сайта.</returns>
    [HttpGet("BySite/{siteId}")]
    [ProducesResponseType(typeof(int), 200)]
    public async Task<IActionResult> GetTotalCount(int siteId)
    {
        // This uses the same per-site cache entry as the other site-facing reads.
        var cacheKeys = await cacheKeysService.GetCacheKeysBySites(EntityType.Portfolio);
        var cacheKey = string.Format(cacheKeys!.Key, siteId);
        List<PortfolioDto> portfolioList = Cache.Get<List<PortfolioDto>>(cacheKey);
        if (portfolioList == null || portfolioList.All(e => e.SiteId != siteId))
        {
            portfolioList = await portfolioHelper.GetAllMapped(siteId);
            Cache.Set(cacheKey, portfolioList);
        }

        // Only entries whose SiteId equals the requested site are counted, even though the list
        // was loaded for that site.
        int count = portfolioList!.Count(d => d.SiteId == siteId);
        return Ok<int>(count, 0);
    }

    /// <summary>
    ///     Обновляет информацию о кейсе.
    /// </summary>
    /// <param name="dto">Данные для обновления кейса.</param>
    /// <returns>Результат операции обновления кейса.</returns>
    [HttpPut]
    [Route("")]
    public override async Task<IActionResult> Update(PortfolioViewDto dto)
    {
        (bool success, string? message) = ValidateModel<Portfolio, PortfolioViewDto>(ModelState, dto,
            dto.ParentSite is { SiteNetworkId: > 0 });

        // The result of ValidateModel is returned as soon as it fails, before any database lookup.
        // The flag passed to it is true only when the parent site carries a network id above zero.
        if (!success)
        {
            return BadRequest(message);
        }

        Portfolio? entity;
        // For a new case, GetPortfolio checks that the name is free and returns a fresh entity;
        // otherwise the stored entity is loaded by id.
        if (dto.IsNew)
        {
            entity = await GetPortfolio(dto.Name, dto.SiteId, dto.SiteNetworkId);
        }
        else
        {
            entity = await portfolioRepository.GetByIdAsync(dto.Id);
        }

        // For a new case, null means the name is already taken in the site or the network; for an
        // existing case, null comes from the lookup by id.
        if (entity == null)
        {
            return BadRequest("Кейс с таким именем уже существует");
        }

        // The key template is read before saving, because it is needed later to invalidate the
        // cached lists.
        var cacheKeys = await cacheKeysService.GetCacheKeysBySites(EntityType.Portfolio);
        if (dto.IsNew)
        {
            entity.CreatedOn = DateTime.UtcNow;
            entity.CreatedBy = await employeeService.GetCurrentAsync();
        }

        // An empty Url in the dto keeps the stored one, so partial edits do not wipe the case's
        // address.
        if (!string.IsNullOrEmpty(dto.Url))
        {
            entity.Url = dto.Url;
        }

        entity.Name = dto.Name;
        // Site and network are set as references that carry only an Id; zero, negative or missing
        // ids clear them.
        entity.Site = dto.SiteId > 0 ? new Site { Id = dto.SiteId.Value } : null;
        entity.SiteNetwork = dto.SiteNetworkId > 0 ? new SiteNetwork { Id = dto.SiteNetworkId.Value } : null;

        // Both texts are stored HTML-decoded, so an encoded value such as "&lt;b&gt;" is saved as
        // "<b>".
        entity.AboutShort = HttpUtility.HtmlDecode(dto.AboutShort);
        entity.AboutFromManager = HttpUtility.HtmlDecode(dto.AboutFromManager);
        entity.DateFinish = dto.DateFinish;
        entity.DateStart = dto.DateStart;
        entity.StatisticsBuses = dto.StatisticsBuses;
        entity.StatisticsCars = dto.StatisticsCars;
        entity.StatisticsFlight = dto.StatisticsFlight;
        entity.StatisticsPepole = dto.StatisticsPepole;
        entity.StatisticsTrucks = dto.StatisticsTrucks;
        // The three page flags arrive as YesNo values and are stored as booleans that are true
        // only for Yes.
        entity.IsPreventNavigationToPage = dto.IsPreventNavigationToPageEnum == YesNo.Yes;
        entity.IsUseInBreadCrumbFormation = dto.IsUseInBreadCrumbFormationEnum == YesNo.Yes;
        entity.IsUseInLinkFormation = dto.IsUseInLinkFormationEnum == YesNo.Yes;
        entity.HOne = dto.HOne;
        entity.PageTitle = dto.PageTitle;
        entity.PageDescription = dto.PageDescription;
        // GroupObject and Town follow the same pattern: an id above zero sets a reference with
        // that Id, anything else clears it.
        entity.GroupObject = dto.GroupObjectId > 0 ? new Portfolio { Id = dto.GroupObjectId.Value } : null;
        entity.Town = dto.TownId > 0 ? new Town { Id = dto.TownId.Value } : null;
        entity.PageContent = dto.PageContent;
        entity.PageContentBottom = dto.PageContentBottom;

        // The client is looked up only inside the case's site network. When the network does not
        // match, or no client is given, the client is set to null.
        entity.Client = await clientRepository
            .Query().FirstOrDefaultAsync(q => q.SiteNetwork!.Id == dto.SiteNetworkId && q.Id == dto.Client);
        entity.IsVisible = dto.IsVisible;

        // The type is changed only when a positive id is given. It must belong to the same site or
        // the same network; when it does not, Parent becomes null.
        if (dto.PortfolioType > 0)
        {
            entity.Parent = await portfolioTypeRepository.Query()
                .FirstOrDefaultAsync(q =>
                    (q.SiteId == dto.SiteId || q.SiteNetworkId == dto.SiteNetworkId) &&
                    q.Id == dto.PortfolioType);
        }

        // The entity is saved before the sitemap and cache steps below.
        await portfolioRepository.SaveOrUpdateAsync(entity);

        // A sitemap node is added only for a case created here with a parent type. Its path joins
        // the two urls, for example "cases" and "case-1" give "cases/case-1".
        if (dto.Id == 0 && entity.Parent != null)
        {
            await sitemapRemoteHelper.AddNodeToSitemap(entity.Site!, $"{entity.Parent.Url}/{entity.Url}", 3);
        }

        // The cached lists for the dto's site and network are cleared so that the site-facing
        // reads rebuild them.
        await InvalidateCache(new ClearCacheResponseDto
        {
            SiteId = dto.SiteId,
            SiteNetworkId = dto.SiteNetworkId,
            CacheKey = cacheKeys!.Key
        });

        // The updated entity is passed to the base Ok overload with 0 as the second argument.
        return Ok<PortfolioViewDto>(entity, 0);
    }

    /// <summary>
    ///     Выбирает кейс по наименованию в конкретной сети.
    /// </summary>
    /// <param name="name">Наименование кейса.</param>
    /// <param name="siteId">ID сайта.</param>
    /// <param name="siteNetworkId">ID сетки.</param>
    private async Task<Portfolio> GetPortfolio(string name, int? siteId, int? siteNetworkId)
    {
        // A name counts as taken when any case with that name belongs to the same site or the same
        // network. In that case null is returned; otherwise a new unsaved entity is returned with
        // the site and network loaded by id.
        return await portfolioRepository.Query()
            .AnyAsync(
                q => (q.Site.Id == siteId || q.SiteNetwork.Id == siteNetworkId) && q.Name == name)
            ? null!
            : new Portfolio
            {
                Site = await siteRepository.GetByIdAsync(siteId),
                SiteNetwork = await siteNetworkRepository.GetByIdAsync(siteNetworkId)
            };
    }

    /// <summary>
    ///     Удаляет дочерние кейсы
    /// </summary>
    [HttpGet]
    [Route("DeleteChild/{id}")]
    public async Task<IActionResult> DeleteChildPortfolio(int id)
    {
        // The id here is a portfolio type id, not a case id.
        var type = await portfolioTypeRepository.GetByIdAsync(id);

        if (type == null)
        {
            return BadRequest("Переданы некорректные данные");
        }

        // Children are found through the type's PageId, which is the ParentId that cases store.
        var childs = await portfolioRepository.Query().Where(x => x.ParentId == type.PageId).ToListAsync();
        // The type's in-memory case collection is emptied before the children are deleted one by
        // one.
        type.PortfolioList.Clear();

        foreach (var child in childs)
        {
            await portfolioRepository.DeleteAsync(child);
        }

        return Ok("Успешно удалено");
    }

    /// <summary>
    ///     Удаляет кейсы сайта, не отмеченные для сохранения.
    /// </summary>
    /// <param name="dto">Модель</param>
    [HttpPost]
    [Route("DeleteUnselectedPortfolios")]
    public async Task<IActionResult> DeleteUnselectedPortfolios(DeleteUnselectedPortfoliosDto dto)
    {
        // Every case of the site whose id is not in NeedSave is selected, so an empty NeedSave
        // selects all of the site's cases.
        var portfoliosForDelete = await portfolioRepository.Query()
            .Where(q => q.Site.Id == dto.SiteId && !dto.NeedSave.Contains(q.Id))
            .ToListAsync();

        // Deletion stops at the first failure: the response names that case and includes the
        // exception message, and the remaining cases are not attempted.
        foreach (var portfolio in portfoliosForDelete)
        {
            try
            {
                await portfolioRepository.DeleteAsync(portfolio);
            }
            catch (Exception ex)
            {
                return BadRequest($"Кейс {portfolio.Name} не удалён.\n" + ex.Message);
            }
        }

        return Ok("Успешно удалено");
    }

    /// <summary>
    ///     Получает данные страницы портфолио по идентификатору.
    /// </summary>
    /// <param name="id">Идентификатор страницы портфолио для получения данных.</param>
    /// <returns>Данные страницы портфолио.</returns>
    [HttpGet]
    [Route("{id}")]
    public override async Task<IActionResult> Get(int id)
    {
        var entity = await portfolioRepository.GetByIdAsync(id);

        if (entity == null)
        {
            return BadRequest("Переданы некорректные данные");
        }

        // The entity is mapped first, and then the site data used by the editor is filled in.
        var dto = entity.MapTo<PortfolioViewDto>(mapper);

        if (entity.Site != null)
        {
            var site = entity.Site.MapTo<SiteContentDto>(mapper);
            dto.SiteContent = site;
            dto.ParentSite = new HaveSiteDto(site);
        }

        // When a case has both a site and a network, this block runs second, so the network's data
        // replaces the site's.
        if (entity.SiteNetwork != null)
        {
            var site = entity.SiteNetwork?.MapTo<SiteContentDto>(mapper);
            dto.SiteContent = site;
            dto.ParentSite = site != null ? new HaveSiteDto(site) : null;
        }

        return Ok<PortfolioViewDto>(dto, 0);
    }

    /// <summary>
    /// Метод, возвращающий страницы портфолио для диалога выбора страниц
    /// </summary>
    /// <param name="text">Фильтр для отбора по имени</param>
    /// <returns>Список найденных страниц</returns>
    [HttpGet]
    [Route("dynamic")]
    public async Task<IActionResult> LoadDynamicByNames([FromHeader] string text)
    {
        // The filter text arrives URL-encoded in a header. A missing header decodes to null, which
        // matches every name.
        string decodedtext = HttpUtility.UrlDecode(text);
        // Only distinct case names are returned, not the cases themselves.
        var pages = await portfolioRepository.Query()
            .Select(x => x.Name)
            .Where(x => decodedtext == null || x.Contains(decodedtext))
            .Distinct()
            .ToListAsync();

        return Ok(pages);
    }

    /// <summary>
    ///     Удаляет кейс по идентификатору.
    /// </summary>
    /// <param name="id">Идентификатор кейса</param>
    [HttpDelete]
    [Route("delete/{id}")]
    public override async Task<IActionResult> Delete(int id)
    {
        var portfolio = await portfolioRepository.GetByIdAsync(id);
        if (portfolio == null)
        {
            return BadRequest("Переданы некорректные данные");
        }

        // Photos attached by entity id and type are loaded here and merged later with the case's
        // own Photos collection.
        List<Photo> photos =
            await photoRepository.Query().Where(x => x.EntityId == id && x.EntityType == EntityType.Portfolio)
                .ToListAsync();

        // Cases that use this case as their group object are deleted before it.
        var groupObjects = await portfolioRepository.Query().Where(t => t.GroupObject.Id == id).ToListAsync();
        foreach (Portfolio gr in groupObjects)
        {
            await portfolioRepository.DeleteAsync(gr);
        }

        // Site menu items whose PageId equals this case's id are removed as well.
        var autoPageMenuList = await siteMenuRepository.Query().Where(m => m.PageId == id).ToListAsync();

        foreach (var item in autoPageMenuList)
        {
            await siteMenuRepository.DeleteAsync(item);
        }

        // Union followed by DistinctBy on Id makes sure a photo found both ways is handled once.
        List<Photo> portfoliosPhotos =
            portfolio.Photos.Union(photos).DistinctBy(x => x.Id).ToList();
        var portfoliosPhotoIds = portfoliosPhotos.ConvertAll(x => x.Id);
        List<ConvertedPhoto> convertedPhotos = await convertedPhotoRepository.Query()
            .Where(x => portfoliosPhotoIds.Contains(x.Photo.Id))
            .ToListAsync();

        // Converted photos point to the photos being deleted, so they are handled first. Each one
        // is removed from cloud storage and then from the database, but only when it has a name
        // and its photo has an EntityId.
        foreach (var item in convertedPhotos)
        {
            if (item.Photo?.EntityId != null && !string.IsNullOrEmpty(item.Name))
            {
                mtsCloudFileStorageService.DeleteConverted(item.Name, item.Photo.EntityType, item.Photo.EntityId.Value);
                await convertedPhotoRepository.DeleteAsync(item);
            }
        }

        // An original photo is removed from storage and the database only when it has a file name
        // and an EntityId; photos missing either are left as they are.
        foreach (var item in portfoliosPhotos)
        {
            if (!string.IsNullOrEmpty(item.PhotoName))
            {
                if (item.EntityId != null)
                {
                    mtsCloudFileStorageService.Delete(item.PhotoName, item.EntityType, item.EntityId.Value);
                    await photoRepository.DeleteAsync(item);
                }
            }
        }

        // The case is deleted last, after its dependants, and then the cache is cleared without
        // naming a site or key.
        await portfolioRepository.DeleteAsync(portfolio);
        InvalidateCache();
        return Ok(true);
    }
}
