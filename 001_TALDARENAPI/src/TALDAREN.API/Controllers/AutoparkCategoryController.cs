/*
 * Serves the HTTP endpoints that manage autopark categories, which belong either to one site or to
 * a whole site network. Create saves a bare record and returns its id. GetBySite and Update share
 * one cache key template from the cache keys service, formatted with a site id: GetBySite fills
 * the cache on a miss, and Update invalidates it after saving. ToggleClasterToCategory adds or
 * removes a cluster on a network category and on the site categories in that network with the same
 * Url. Delete clears menu entries and photo files and rows, removes two levels of dependent
 * categories, deletes the category itself and then invalidates the cache.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using AutoMapper;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

#endregion

namespace TALDAREN.API.Controllers
{
    /// <summary>
    /// The base controller supplies the Cache property and InvalidateCache, plus default Get,
    /// Update and Delete actions, which this class overrides.
    /// </summary>
    public class AutoparkCategoryController : BaseCacheController<AutoparkCategory, AutoparkCategoryViewDto, PageFilterDto>
    {
        private readonly IAutoparkCategoryHelper _autoparkCategoryHelper;
        private readonly IRepository<AutoparkCategory> _autoparkCategoryRepository;
        private readonly ICacheKeysService _cacheKeysService;
        private readonly IMapper _mapper;
        private readonly IEmployeeService _employeeService;
        /// <summary>
        /// The photo, menu and converted-photo repositories and the cloud storage service are used
        /// only by Delete.
        /// </summary>
        private readonly IRepository<Photo> _photoRepository;
        private readonly IRepository<SiteMenu> _siteMenuRepository;
        private readonly IRepository<ConvertedPhoto> _convertedPhotoRepository;
        private readonly IMtsCloudFileStorageService _mtsCloudFileStorageService;

        /// <summary>
        /// The site, portfolio and service repositories and the Kendo helper go only to the base
        /// constructor, and the class keeps no fields for them.
        /// </summary>
        public AutoparkCategoryController(IRepository<AutoparkCategory> autoparkCategoryRepository,
            IRepository<Site> siteRepository, IMapper mapper, IRepository<Portfolio> portfolioRepository,
            IAutoparkCategoryHelper autoparkCategoryHelper, IMtsCloudFileStorageService mtsCloudFileStorageService,
            IRepository<Photo> photoRepository, IRepository<SiteMenu> siteMenuRepository,
            IRepository<ConvertedPhoto> convertedPhotoRepository, IRepository<Service> serviceRepository, IKendoHelper kendoHelper,
            ICacheKeysService cacheKeysService, ICacheService cache, IEmployeeService employeeService) : base(autoparkCategoryRepository, mapper,
            cache, portfolioRepository, serviceRepository, cacheKeysService, kendoHelper, siteRepository)
        {
            this._autoparkCategoryRepository = autoparkCategoryRepository;
            this._convertedPhotoRepository = convertedPhotoRepository;
            this._photoRepository = photoRepository;
            this._mtsCloudFileStorageService = mtsCloudFileStorageService;
            this._autoparkCategoryHelper = autoparkCategoryHelper;
            this._siteMenuRepository = siteMenuRepository;
            this._cacheKeysService = cacheKeysService;
            this._mapper = mapper;
            this._employeeService = employeeService;
        }

        [HttpGet]
        [Route("Create/{siteId}/{siteNetworkId}")]
        public async Task<IActionResult> Create(int siteId, int siteNetworkId)
        {
            // The current employee is recorded as the creator.
            var user = await _employeeService.GetCurrentAsync();
            // Site and SiteNetwork get stub entities carrying only an Id, and only when that id is
            // positive. For example, siteId 0 with siteNetworkId 5 leaves Site null and makes a
            // network-level category.
            var model = new AutoparkCategory
            {
                Url = "new",
                Site = siteId > 0 ? new Site { Id = siteId } : null,
                SiteNetwork = siteNetworkId > 0 ? new SiteNetwork { Id = siteNetworkId } : null,

                CreatedBy = user,
                CreatedOn = DateTime.UtcNow
            };
            // Saving assigns the Id, which is then returned to the caller.
            await _autoparkCategoryRepository.SaveAsync(model);
            return Ok(model.Id);
        }

        [HttpGet("BySite/{siteId}")]
        [ProducesResponseType(typeof(List<AutoparkCategoryDto>), 200)]
        public async Task<IActionResult> GetBySite(int siteId)
        {
            var cacheKeys = await _cacheKeysService.GetCacheKeysBySites(Common.Enums.EntityType.AutoparkCategory);
            // string.Format puts siteId into the template, so each site has its own cache entry
            // under the same template.
            var key = string.Format(cacheKeys.Key, siteId);
            var categories = Cache.Get<List<AutoparkCategoryDto>>(key);
            // Only null counts as a miss. An empty list is cached too, so a site with no
            // categories is served from cache after its first load.
            if (categories == null)
            {
                categories = await _autoparkCategoryHelper.GetBySiteId(siteId);
                Cache.Set(key, categories);
            }
            return Ok<List<AutoparkCategoryDto>>(categories);
        }

        [HttpPut]
        [Route("")]
        public async override Task<IActionResult> Update(AutoparkCategoryViewDto dto)
        {
            // The extra flag is true only when ParentSite exists and its SiteNetworkId is above
            // zero. A null ParentSite gives a null comparison, which evaluates to false.
            var (isValid, error) = ModelState.ValidateModel<AutoparkCategory, AutoparkCategoryViewDto>(dto, dto.ParentSite?.SiteNetworkId > 0);
            if (!isValid)
                return BadRequest(error);

            var model = await _autoparkCategoryRepository.GetByIdAsync(dto.Id);
            var cacheKeys = await _cacheKeysService.GetCacheKeysBySites(Common.Enums.EntityType.AutoparkCategory);
            if (model == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            // Url is replaced only by a non-empty value. The fields after it are overwritten even
            // when the DTO holds null.
            if (!string.IsNullOrEmpty(dto.Url)) model.Url = dto.Url;
            model.Name = dto.Name;
            model.ShortContent = dto.ShortContent;
            model.HOne = dto.HOne;
            model.PageTitle = dto.PageTitle;
            model.PageDescription = dto.PageDescription;
            model.PageContent = dto.PageContent;
            model.PageContentBottom = dto.PageContentBottom;
            // Each YesNo enum becomes a bool, and any value other than Yes gives false.
            model.IsPreventNavigationToPage = dto.IsPreventNavigationToPageEnum == Common.Enums.YesNo.Yes;
            model.IsUseInBreadCrumbFormation = dto.IsUseInBreadCrumbFormationEnum == Common.Enums.YesNo.Yes;
            model.IsUseInLinkFormation = dto.IsUseInLinkFormationEnum == Common.Enums.YesNo.Yes;
            model.DateOfChange = DateTime.UtcNow;

            model.BaseCategory = dto.BaseCategory;
            // Stub entities are used as in Create. A GroupObjectId or TransportTypeId that is null
            // or not positive clears the link.
            model.GroupObject = dto.GroupObjectId > 0 ? new AutoparkCategory { Id = dto.GroupObjectId.Value } : null;
            model.TransportType = dto.TransportTypeId > 0 ? new TransportType { Id = dto.TransportTypeId.Value } : null;
            model.IsVisible = dto.IsVisible;
            model.IsVisibleOnMain = dto.IsVisibleOnMain;
            model.SortId = dto.SortId;
            // A positive ParentId reloads the parent only when it differs from the current one,
            // which avoids a lookup when it is unchanged. If that id is not found, the action
            // returns 400 before saving. A ParentId of zero or less clears the parent.
            if (dto.ParentId > 0)
            {
                if (model.Parent == null || model.Parent.Id != dto.ParentId)
                {
                    model.Parent = await _autoparkCategoryRepository.GetByIdAsync(dto.ParentId);
                    if (model.Parent == null)
                        return BadRequest("Родительская категория не найдена");
                }
            }
            else
            {
                model.Parent = null;
            }

            await _autoparkCategoryRepository.SaveOrUpdateAsync(model);
            // Invalidation uses the DTO's SiteId and SiteNetworkId together with the same key
            // template that GetBySite reads.
            await InvalidateCache(new TALDAREN.DTO.Cache.ClearCacheResponseDto {SiteId = dto.SiteId, SiteNetworkId = dto.SiteNetworkId, CacheKey = cacheKeys.Key});
            return Ok<AutoparkCategoryViewDto>(model);
        }

        [HttpGet]
        [Route("ToggleClasterToCategory")]
        public async Task<IActionResult> ToggleClasterToCategory(int categoryId, int clusterId)
        {
            var model = await _autoparkCategoryRepository.GetByIdAsync(categoryId);
            if (model == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            // Only network-level categories are accepted, meaning no Site and a non-null
            // SiteNetwork.
            if (model.Site != null || model.SiteNetwork == null)
            {
                return BadRequest("Ошибка это не сеть обратитесь к разработчикам");
            }

            // isAdd is true when the network category already has the cluster, and in that case
            // the loop below removes it everywhere. When it is false, the loop adds the cluster.
            var isAdd = model.Clusters.Select(q => q.ClusterId).ToList().Contains(clusterId);
            var resultMessage = new StringBuilder();
            // These are the site copies: categories whose site belongs to the same network and
            // whose Url matches the network category.
            var checkCategory = await _autoparkCategoryRepository.Query()
                .Where(e => e.Site != null && e.Site.SiteNetworkId == model.SiteNetworkId && e.Url == model.Url)
                .ToListAsync();
            // The network category is added to the list so it toggles together with its copies. It
            // produces no message line because its Site is null.
            checkCategory.Add(model);
            foreach (var autoparkCategory in checkCategory)
            {
                if (!isAdd)
                {
                    // The state is checked per category, so a copy already in the target state is
                    // left alone and no duplicate cluster is added.
                    if (autoparkCategory.Clusters.All(e => e.ClusterId != clusterId))
                    {
                        var cluster = new Cluster
                        {
                            ClusterId = clusterId,
                        };
                        autoparkCategory.Clusters.Add(cluster);
                        if (autoparkCategory.Site != null)
                        {
                            resultMessage.AppendLine($"Кластер добавлен в категории {autoparkCategory.Url} сайта {autoparkCategory.Site.Url}");
                        }
                    }
                }
                else
                {
                    if (autoparkCategory.Clusters.Any(e => e.ClusterId == clusterId))
                    {
                        autoparkCategory.Clusters.Remove(
                            autoparkCategory.Clusters.First(q => q.ClusterId == clusterId));
                        if (autoparkCategory.Site != null)
                        {
                            resultMessage.AppendLine($"Кластер удалён из категории {autoparkCategory.Url} сайта {autoparkCategory.Site.Url}");
                        }
                    }
                }

                // Every category in the list is updated, whether or not it changed.
                await _autoparkCategoryRepository.UpdateAsync(autoparkCategory);
            }


            // The message lists only site-level changes, one line each, and is empty when none
            // were made.
            return Ok(resultMessage.ToString());
        }

        [HttpGet]
        [Route("AutoparkCategoriesForSelect")]
        public async Task<IActionResult> GetAutoparkCategoriesForSelect(int siteId, int categoryId)
        {
            // The category with categoryId is excluded from the options. Url serves as the display
            // name, and a null Url becomes an empty string.
            var autoparkCategories = await _autoparkCategoryRepository.Query()
                .Where(q => q.Site.Id == siteId && q.Id != categoryId)
                .Select(q => new SimpleDto
                {
                    Id = q.Id,
                    Name = q.Url ?? string.Empty
                })
                .ToListAsync();
            return Ok(autoparkCategories);
        }

        [HttpGet]
        [Route("{id}")]
        public override async Task<IActionResult> Get(int id)
        {
            var model = await _autoparkCategoryRepository.GetByIdAsync(id);
            if (model == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            var mapResult = model.MapTo<AutoparkCategoryViewDto>(_mapper);
            // When both SiteNetwork and Site are set, the site block runs second and wins.
            // CurrentSiteId takes the network id or the site id to match.
            if (model.SiteNetwork != null)
            {
                var networkContent = model.SiteNetwork?.MapTo<SiteNetworkDto>(_mapper);
                mapResult.SiteContent = networkContent;
                mapResult.ParentSite = networkContent != null ? new HaveSiteDto(networkContent) : null;
                mapResult.CurrentSiteId = mapResult.SiteNetworkId;
            }

            if (model.Site != null)
            {
                var siteContent = model.Site?.MapTo<SiteContentDto>(_mapper);
                mapResult.SiteContent = siteContent;
                mapResult.ParentSite = siteContent != null ? new HaveSiteDto(siteContent) : null;
                mapResult.CurrentSiteId = mapResult.SiteId;
            }

            return Ok(mapResult);
        }

        [HttpGet]
        [Route("ClustersById")]
        public async Task<IActionResult> GetClustersByAutoparkCategoryId(int categoryId)
        {
            var model = await _autoparkCategoryRepository.GetByIdAsync(categoryId);
            if (model == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            // The entity's Clusters collection is passed to the generic Ok as a list of
            // ClusterDto.
            return Ok<List<ClusterDto>>(model.Clusters);
        }

        [HttpDelete]
        [Route("delete/{id}")]
        public override async Task<IActionResult> Delete(int id)
        {
            var categoryToDelete = await _autoparkCategoryRepository.GetByIdAsync(id);
            if (categoryToDelete == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            // These are photos linked only by EntityId and EntityType, on top of those reached
            // through the Photos collections below.
            var photos = await _photoRepository.Query()
                .Where(x => x.EntityId == id && x.EntityType == Common.Enums.EntityType.AutoparkCategory).ToListAsync();
            // These are menu entries whose PageId equals the deleted id.
            var siteMenus = await _siteMenuRepository.Query().Where(m => m.PageId == id).ToListAsync();
            foreach (var siteMenu in siteMenus)
            {
                await _siteMenuRepository.DeleteAsync(siteMenu);
            }

            // The first level holds categories grouped under this one through GroupObjectId. The
            // second level holds categories whose Parent is one of those.
            var subCategories = await _autoparkCategoryRepository.Query()
                .Where(cat => cat.GroupObjectId == id)
                .ToListAsync();
            var subCategoryIds = subCategories.ConvertAll(cat => cat.Id);
            var subCategoriesByParentIds = await _autoparkCategoryRepository.Query()
                .Where(cat => cat.ParentId != null && subCategoryIds.Contains(cat.ParentId.Value))
                .ToListAsync();

            var parentCategoryPhotos = categoryToDelete.Photos.ToList();
            var subCategoryPhotos = subCategories.SelectMany(cat => cat.Photos).ToList();
            var subCategoryPhotosByParent = subCategoriesByParentIds.SelectMany(cat => cat.Photos).ToList();

            // The same photo can be reached by more than one path. DistinctBy on Id keeps one
            // instance, so no photo is deleted twice.
            var allPhotos = parentCategoryPhotos.Union(subCategoryPhotos).Union(subCategoryPhotosByParent)
                .Union(photos).DistinctBy(x => x.Id).ToList();
            var photoIds = allPhotos.ConvertAll(photo => photo.Id);

            // Converted variants are loaded by their original photo's id and removed before the
            // originals.
            var convertedPhotos = await _convertedPhotoRepository.Query()
                .Where(convPhoto => convPhoto.Photo != null && photoIds.Contains(convPhoto.Photo.Id))
                .ToListAsync();

            foreach (var photo in convertedPhotos)
            {
                // A variant with no owning EntityId or no Name is skipped, both in storage and in
                // the database.
                if (photo.Photo?.EntityId != null && !string.IsNullOrEmpty(photo.Name))
                {
                    _mtsCloudFileStorageService.DeleteConverted(photo.Name, photo.Photo.EntityType,
                        photo.Photo.EntityId.Value);
                    await _convertedPhotoRepository.DeleteAsync(photo);
                }
            }

            foreach (var photo in allPhotos)
            {
                // Likewise, a photo with an empty name or no EntityId keeps both its file and its
                // row.
                if (!string.IsNullOrEmpty(photo.PhotoName) && photo.EntityId != null)
                {
                    _mtsCloudFileStorageService.Delete(photo.PhotoName, photo.EntityType, photo.EntityId.Value);
                    await _photoRepository.DeleteAsync(photo);
                }
            }

            // Categories reached through a parent go first, then the grouped ones, and the deleted
            // category itself comes last.
            foreach (var subCategory in subCategoriesByParentIds)
            {
                await _autoparkCategoryRepository.DeleteAsync(subCategory);
            }

            foreach (var subCategory in subCategories)
            {
                await _autoparkCategoryRepository.DeleteAsync(subCategory);
            }

            await _autoparkCategoryRepository.DeleteAsync(categoryToDelete);
            // InvalidateCache is called here with no arguments and is not awaited, unlike the call
            // in Update.
            InvalidateCache();
            return Ok(true);
        }
    }
}
