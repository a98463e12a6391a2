/*
 * Serves photos for many entity types over HTTP, keeping the image files in cloud file storage and
 * their metadata in NHibernate repositories. Transport photos live in their own repositories
 * (model and converted copies) and are keyed in storage by transport model id; every other type
 * uses the shared Photo repository, keyed by the entity's id and type. A client first uploads
 * bytes to get a generated name. It then posts that name with metadata to EntityPhoto, which
 * creates or updates the row. Sort order, deletion, filtered listing and reading of originals and
 * converted copies work on the rows saved there, and photo writes invalidate the base controller's
 * cache for the owning entity.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.Common.Helpers;
using TALDAREN.DTO;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;
using CALVIREL.Common.Services.Interfaces;
using TALDAREN.DTO.Code;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Interfaces;
using TALDAREN.API.Core.Attributes;

namespace TALDAREN.API.Controllers
{
    /// <summary>
    /// Sits on the generic cached controller for Photo/PhotoDto/PhotoFilterDto, overriding its
    /// filtered listing and delete and adding the upload, storage and sort endpoints.
    /// </summary>
    public class PhotoController : BaseCacheController<Photo, PhotoDto, PhotoFilterDto>
    {
        private readonly IRepository<Photo> _photoRepository;
        private readonly IRepository<ConvertedPhoto> _convertedPhotoRepository;
        private readonly IRepository<TransportModelPhoto> _transportModelPhotoRepository;
        private readonly IRepository<TransportConvertedPhoto> _transportConvertedPhotoRepository;
        private readonly IKendoHelper _kendoHelper;
        private readonly IEmployeeService _employeeService;
        private readonly IPhotoHelper _photoHelper;
        private readonly ITransportModelPhotoHelper _transportModelPhotoHelper;
        private readonly IMtsCloudFileStorageService _mtsCloudFileStorageService;
        private readonly IMapper _mapper;
        
        /// <summary>
        /// The site, portfolio, service, cache and cache-key dependencies are handed straight to
        /// the base controller and not kept here.
        /// </summary>
        public PhotoController(IRepository<Photo> photoRepository,
            IRepository<ConvertedPhoto> convertedPhotoRepository,
            IRepository<TransportConvertedPhoto> transportConvertedPhotoRepository,
            IRepository<Site> siteRepository,
            IRepository<Portfolio> portfolioRepository,
            IRepository<TransportModelPhoto> transportModelPhotoRepository,
            IMtsCloudFileStorageService mtsCloudFileStorageService,
            IKendoHelper kendoHelper,
            ITransportModelPhotoHelper transportModelPhotoHelper,
            IRepository<Service> serviceRepository,
            IPhotoHelper photoHelper,
            ICacheKeysService cacheKeysService,
            IEmployeeService employeeService,
            ICacheService cache,
            IMapper mapper) : base(photoRepository, mapper, cache, portfolioRepository, serviceRepository, cacheKeysService, kendoHelper, siteRepository)
        {
            _photoRepository = photoRepository;
            _convertedPhotoRepository = convertedPhotoRepository;
            _transportModelPhotoRepository = transportModelPhotoRepository;
            _transportConvertedPhotoRepository = transportConvertedPhotoRepository;
            _mtsCloudFileStorageService = mtsCloudFileStorageService;
            _kendoHelper = kendoHelper;
            _transportModelPhotoHelper = transportModelPhotoHelper;
            _employeeService = employeeService;
            _photoHelper = photoHelper;
            _mapper = mapper;
        }

        /// <summary>
        /// Saves raw bytes to storage under a freshly generated name and returns that name. No
        /// database row is written here; the name is what the delete and EntityPhoto calls later
        /// take as PhotoName. The size limits are lifted so large multipart bodies are accepted.
        /// </summary>
        [HttpPost]
        [Route("UploadPhoto")]
        [RequestFormLimits(ValueLengthLimit = int.MaxValue, MultipartBodyLengthLimit = int.MaxValue)]
        [DisableRequestSizeLimit]
        public async Task<IActionResult> UploadPhoto(PhotoDto dto)
        {
            // For User photos the storage folder is always the signed-in employee's, whatever
            // EntityId the client sent.
            if (dto.EntityType == EntityType.User)
            {
                var user = await _employeeService.GetCurrentAsync();
                if (user == null)
                {
                    return BadRequest("Не найден пользователь");
                }

                dto.EntityId = user.Id;
            }

            // The generated name depends on entity type, id and the client-supplied extension, so
            // it must be built after EntityId is resolved above.
            var photoName = _photoHelper.GenerateName(dto.EntityType, dto.EntityId, dto.Extension);

            await _mtsCloudFileStorageService.SaveAsync(dto.FileData, photoName, dto.EntityType, dto.EntityId);

            return Ok<string>(photoName, 0); 
        }

        /// <summary>
        /// Removes a stored file by name only; photo rows in the repositories are left as they are.
        /// User photos again resolve to the current employee's id.
        /// </summary>
        [HttpPost]
        [Route("DeletePhoto")]
        public async Task<IActionResult> DeletePhoto(PhotoDto dto)
        {
            if (dto.EntityType == EntityType.User)
            {
                var user = await _employeeService.GetCurrentAsync();
                if (user == null)
                {
                    return BadRequest("Не найден пользователь");
                }

                dto.EntityId = user.Id;
            }

            _mtsCloudFileStorageService.Delete(dto.PhotoName, dto.EntityType, dto.EntityId);

            return Ok<bool>(true, 0);
        }

        /// <summary>
        /// Creates or updates the metadata row for a photo whose file was already uploaded. When
        /// the client reports a different previous name, the old file is removed first. The DTO is
        /// returned as received.
        /// </summary>
        [HttpPost]
        [Route("EntityPhoto")]
        public async Task<IActionResult> UploadEntityPhoto(PhotoDto dto)
        {
            // Runs before the current-user check, so the old file is removed even if the request
            // later fails with BadRequest; the inner call's result is not inspected.
            if(dto.OldName != dto.PhotoName)
            {
                await DeletePhoto(new PhotoDto() { PhotoName = dto.OldName, EntityType = dto.EntityType, EntityId = dto.EntityId });
            }

            var currentUser = await _employeeService.GetCurrentAsync();
            if (currentUser == null)
            {
                return BadRequest("Пользователь не найден");
            }

            switch (dto.EntityType)
            {
                case EntityType.Transport:

                    // Reuses the row with this Id when Id > 0 and it exists; otherwise builds a
                    // new one tied to TransportModel EntityId, attaching a site network or site
                    // only when that id is positive. An existing row keeps its own links, so only
                    // the fields set below change.
                    var model = dto.Id > 0 ? (await _transportModelPhotoRepository.Query().FirstOrDefaultAsync(e => e.Id == dto.Id)) ?? new TransportModelPhoto { TransportModel = new TransportModel { Id = dto.EntityId }, SiteNetwork = dto.SiteNetworkId > 0 ? new SiteNetwork { Id = dto.SiteNetworkId.Value } : null, Site = dto.SiteId > 0 ? new Site { Id = dto.SiteId.Value } : null } : new TransportModelPhoto { TransportModel = new TransportModel { Id = dto.EntityId }, SiteNetwork = dto.SiteNetworkId > 0 ? new SiteNetwork { Id = dto.SiteNetworkId.Value } : null, Site = dto.SiteId > 0 ? new Site { Id = dto.SiteId.Value } : null };
                    model.Alt = dto.Alt;
                    model.Title = dto.Title;
                    model.OrderIndex = dto.OrderIndex;
                    model.PhotoName = dto.PhotoName;
                    model.IsMainPhoto = dto.IsMainPhoto;

                    // Sort and creation data are set only for new photos, so editing metadata
                    // never moves a photo in the order or alters its author.
                    if(dto.IsNew)
                    {
                        model.Sort = dto.Sort;
                        model.CreatedOn = DateTime.UtcNow;
                        model.CreatedBy = await _employeeService.GetCurrentAsync();
                    }

                    await _transportModelPhotoRepository.SaveOrUpdateAsync(model);     
                    break;
                // All these types share the generic Photo table through SavePhoto; any type not
                // listed, User included, writes no row and still gets Ok.
                case EntityType.Portfolio:
                case EntityType.Network:
                case EntityType.Product:
                case EntityType.ProductCategory:
                case EntityType.Site:
                case EntityType.Service:
                case EntityType.Dealer:
                case EntityType.BackOfficeClient:
                    await SavePhoto(dto, currentUser);

                    break;
                default: break;
            }

            return Ok<PhotoDto>(dto, 0);
        }

        /// <summary>
        /// Builds or loads a Photo row, copies the DTO's fields onto it, fills the site and network
        /// links, invalidates the entity's cache, and saves.
        /// </summary>
        private async Task SavePhoto(PhotoDto dto, Employee? currentEmployee)
        {
            var entityType = dto.EntityType;
            // The model type is looked up by the enum's name; an unknown name throws
            // ArgumentException, so only types that map to an IHasPhotos model reach the save.
            var entity = (Activator.CreateInstance(CommonHelper.GetModelByName(entityType.ToString()) ?? throw new ArgumentException($"{dto.EntityType} is not valid")) as IHasPhotos)!;
            entity.Id = dto.EntityId;

            // A positive Id loads the existing row, falling back to a new one if it is gone; Id 0
            // always yields a new row. An existing row keeps its Entity, EntityId and EntityType.
            var photo = (dto.Id > 0 
                ? await _photoRepository.GetByIdAsync(dto.Id) 
                : new Photo { Entity = entity, EntityId = dto.EntityId, EntityType = dto.EntityType }) 
                ?? new Photo { Entity = entity, EntityId = dto.EntityId, EntityType = dto.EntityType };

            photo.PhotoName = dto.PhotoName;
            photo.PhotoType = dto.PhotoType;
            photo.IsMainPhoto = dto.IsMainPhoto;
            photo.Title = dto.Title;
            photo.Alt = dto.Alt;
            photo.Comment = dto.Comment;
            photo.CreatedByInitials = dto.CreatedByInitials;
            // Unlike the transport branch, creation time and author are overwritten on every save,
            // not only for new photos.
            photo.CreatedOn = DateTime.UtcNow;
            photo.CreatedBy = currentEmployee;
            photo.CreatedById = currentEmployee.Id;

            if (dto.IsNew)
            {
                photo.Sort = dto.Sort;
            }

            // For Site photos the site link is the entity itself, otherwise it is SiteId. For
            // example, EntityType Site with EntityId 7 links Site 7; a Product with SiteId 3 links
            // Site 3. When neither applies the existing link is untouched.
            if(dto.SiteId > 0 || dto.EntityType == EntityType.Site)
            {
                photo.Site = dto.EntityType == EntityType.Site ? dto.EntityId > 0 ? new Site { Id = dto.EntityId } : null : dto.SiteId > 0 ? new Site { Id  = dto.SiteId.Value } : null;
            }

            // Same rule for networks: a Network photo links to its own EntityId, other types use
            // SiteNetworkId when positive.
            if (dto.SiteNetworkId > 0 || dto.EntityType == EntityType.Network)
            {
                photo.SiteNetwork = dto.EntityType == EntityType.Network ? dto.EntityId > 0 ? new SiteNetwork { Id = dto.EntityId } : null : dto.SiteNetworkId > 0 ? new SiteNetwork { Id = dto.SiteNetworkId.Value } : null;
            }
            
            await InvalidateCacheByEntity(dto.EntityType, dto.EntityId);
            
            await _photoRepository.SaveOrUpdateAsync(photo);
        }

        /// <summary>
        /// Moves a photo to a new position by swapping with the photo that currently holds that
        /// position within the same owner.
        /// </summary>
        [HttpPut]
        [Route("UpdateSort")]
        public async Task<IActionResult> UpdateSort(UpdateSortRequestDto request)
        {
            if(request.IsTransportModel)
            {
                var transportModelPhoto = await _transportModelPhotoRepository.GetByIdAsync(request.PhotoId);
                if (transportModelPhoto == null)
                {
                    return BadRequest("Не удалось найти фото транспорта");
                }

                // Transport photos are grouped by transport model, so only a photo of the same
                // model with Sort equal to NewSort is a swap partner.
                var newTransportModelPhotoSort = await _transportModelPhotoRepository.Query().Where(x => x.TransportModelId == transportModelPhoto.TransportModelId).FirstOrDefaultAsync(x => x.Sort == request.NewSort);

                // Swaps only when a different photo holds NewSort and this photo is not already
                // there. The partner receives OldSort from the request, not this photo's stored
                // Sort. Example: photo at 2 and another at 5, OldSort 2, NewSort 5: they become 5
                // and 2.
                if (newTransportModelPhotoSort != null && newTransportModelPhotoSort.Id != transportModelPhoto.Id && transportModelPhoto.Sort != request.NewSort)
                {
                    newTransportModelPhotoSort.Sort = request.OldSort;
                    transportModelPhoto.Sort = request.NewSort;

                    await _transportModelPhotoRepository.UpdateAsync(transportModelPhoto);
                    await _transportModelPhotoRepository.UpdateAsync(newTransportModelPhotoSort);

                    return Ok();
                }
            }
            else
            {
                var photo = await _photoRepository.GetByIdAsync(request.PhotoId);
                if (photo == null)
                {
                    return BadRequest("Не удалось найти фото");
                }

                var (entityId, entityType) = (photo.EntityId, photo.EntityType);

                // Generic photos are grouped by the pair EntityId and EntityType taken from the
                // stored row, not from the request.
                var newPhotoSort = await _photoRepository.Query().Where(x => x.EntityId == entityId && x.EntityType == entityType).FirstOrDefaultAsync(x => x.Sort == request.NewSort);

                if (newPhotoSort != null && newPhotoSort.Id != photo.Id && photo.Sort != request.NewSort)
                {
                    newPhotoSort.Sort = request.OldSort;
                    photo.Sort = request.NewSort;

                    await _photoRepository.UpdateAsync(photo);
                    await _photoRepository.UpdateAsync(newPhotoSort);

                    return Ok();
                }
            }

            // Reached when no swap partner is found or the photo is already at NewSort; nothing
            // has been saved in that case.
            return BadRequest("Данные некорректны");
        }

        /// <summary>
        /// Lists photos for a Kendo grid, choosing the transport or generic table by the filter's
        /// entity type and projecting rows straight to PhotoDto in the query.
        /// </summary>
        [HttpPost]
        [Route("Filtered")]
        public override async Task<IActionResult> PostFiltered([FromBody] PhotoFilterDto filter)
        {
            // CreatedByInitials is computed in the projection, so a sort on it is redirected to
            // the author's stored name; only the first sort entry is checked.
            if (filter.Request.Sorts.Any() && filter.Request.Sorts.First().Member == "CreatedByInitials")
            {
                filter.Request.Sorts.First().Member = "CreatedBy.Name";
            }

            if(filter.EntityType == EntityType.Transport)
            {
                // The transport filter helper takes its own DTO, so the site, network and model
                // criteria are copied across; all other filter fields are not used in this branch.
                var filterDto = new TransportModelFilterDto
                {
                    SiteId = filter.SiteId,
                    SiteNetworkId = filter.SiteNetworkId,
                    SiteNetworkIds = filter.SiteNetworkIds,
                    SiteIds = filter.SiteIds,
                    EntityId = filter.EntityId,
                };   

                var query = _transportModelPhotoHelper.GetFilteredQuery(_transportModelPhotoRepository.Query(), filterDto);

                // Initials are filled only when the author has a client; otherwise the value is an
                // empty string.
                var (list, count) = await _kendoHelper.ToDataSourceResultAsync<TransportModelPhoto, PhotoDto>(query, filter.Request, x => new() { Id = x.Id,  IsMainPhoto = x.IsMainPhoto, SortId = x.SortId, Sort = x.Sort, PhotoName = x.PhotoName, Alt = x.Alt, Comment = x.Comment, Title = x.Title, PhotoLink = x.PhotoLink, IconLink = x.IconLink, Site = x.SiteId != null ? new() { Id = x.Site.Id, Url = x.Site.Url } : null, SiteNetwork = x.SiteNetworkId != null ? new() { Id = x.SiteNetwork.Id, Name = x.SiteNetwork.Name } : null, Type = x.Type, OrderIndex = x.OrderIndex, CreatedOn = x.CreatedOn, TransportModelId = x.TransportModelId, CreatedBy = x.CreatedById != null ? new() { Id = x.CreatedBy.Id, Client = x.CreatedBy.ClientId != null ? new() { Name = x.CreatedBy.Client.Name } : null } : null, CreatedByInitials = x.CreatedBy.ClientId != null ? x.CreatedBy.Client.Initials() : string.Empty });

                return Ok<List<PhotoDto>>(list, count);
            }
            else
            {
                var query = _photoRepository.Query();

                if (filter.EntityId != null)
                {
                    // EntityId narrows the list only when given; EntityType is always applied, so
                    // a listing covers one entity type at a time.
                    query = query.Where(e => filter.EntityId == e.EntityId);
                }

                query = query.Where(i => (int?)filter.EntityType == (int?)i.EntityType);
                var (list, count) = await _kendoHelper.ToDataSourceResultAsync<Photo, PhotoDto>(query, filter.Request, x => new() { Id = x.Id, IsMainPhoto = x.IsMainPhoto, PhotoName = x.PhotoName, Alt = x.Alt, EntityId = x.EntityId, Comment = x.Comment, Title = x.Title, Sort = x.Sort, PhotoLink = x.PhotoLink, IconLink = x.IconLink, CreatedOn = x.CreatedOn, CreatedById = x.CreatedById, EntityType = x.EntityType, CreatedBy = x.CreatedById != null ? new() { Id = x.CreatedBy.Id, Client = x.CreatedBy.ClientId != null ? new() { Name = x.CreatedBy.Client.Name } : null } : null, CreatedByInitials = x.CreatedById != null ? x.CreatedBy.Client.Initials() : string.Empty, PhotoType = x.PhotoType});

                return Ok<List<PhotoDto>>(list, count);
            }
        }

        /// <summary>
        /// Returns the original file with its name. Transport photos are located in storage by
        /// TransportModelId, others by EntityId, matching the keys used when saving.
        /// </summary>
        [HttpGet]
        [Route("FileDataForDownload")]
        public async Task<IActionResult> GetFileDataForDownload(int id, bool isTransportModel)
        {
            byte[] fileData;

            if (isTransportModel)
            {
                var transportModelPhoto = await _transportModelPhotoRepository.GetByIdAsync(id);
                // A row without a name or owner id cannot be located in storage, so it is rejected
                // before any storage call.
                if (transportModelPhoto == null || string.IsNullOrEmpty(transportModelPhoto.PhotoName) || transportModelPhoto.TransportModelId == null)
                {
                    return BadRequest("Переданы некорректные данные");
                }

                fileData = await _mtsCloudFileStorageService.GetFileAsync(transportModelPhoto.PhotoName, transportModelPhoto.EntityType, (int)transportModelPhoto.TransportModelId);
                
                return Ok(new BasePhotoDto
                {
                    FileData = fileData,
                    PhotoName = transportModelPhoto.PhotoName
                });
            }
            
            var photo = await _photoRepository.GetByIdAsync(id);
            if (photo == null || string.IsNullOrEmpty(photo.PhotoName) || photo.EntityId == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            fileData = await _mtsCloudFileStorageService.GetFileAsync(photo.PhotoName, photo.EntityType, (int)photo.EntityId);
            
            return Ok(new BasePhotoDto
            {
                FileData = fileData,
                PhotoName = photo.PhotoName
            });
        }

        /// <summary>
        /// Returns the file as a data URI for direct use as an image source. The storage extension
        /// has its leading dot trimmed; svg maps to image/svg+xml and every other extension is
        /// labelled jpg, so "a.png" yields "data:image/jpg;base64,...".
        /// </summary>
        [HttpGet]
        [Route("FileDataForUpdoad")]
        public async Task<IActionResult> GetFileDataForUpload(string fileName, EntityType entityType, int entityId)
        {
            var file = _mtsCloudFileStorageService.GetFileInfo(fileName, entityType, entityId);
            
            var dataBytes = await _mtsCloudFileStorageService.GetFileAsync(fileName, entityType, entityId);
            var extension = file.Extension.TrimStart('.');
            var format = extension == "svg" ? extension + "+xml" : "jpg";

            return Ok("data:image/" + format + ";base64," + Convert.ToBase64String(dataBytes));
        }

        /// <summary>
        /// Returns the raw stored bytes with no database lookup; the caller supplies the storage
        /// key directly.
        /// </summary>
        [HttpGet]
        [Route("FileDataForPrewiew")]
        public async Task<IActionResult> GetFileDataForPrewiew(int entityId, EntityType typeEntity ,string fileName)
        {
            var dataBytes = await _mtsCloudFileStorageService.GetFileAsync(fileName, typeEntity, entityId);

            return Ok(dataBytes);
        }

        /// <summary>
        /// Deletes a generic photo: closes the gap in sort order, removes the stored file and all
        /// converted copies with their rows, then deletes the row itself. Only the Photo table is
        /// touched, not transport photos.
        /// </summary>
        [HttpDelete]
        [Route("delete/{id}")]
        public override async Task<IActionResult> Delete(int id)
        {
            var model = await _photoRepository.GetByIdAsync(id);

            if (model == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            // Every later photo of the same owner moves up one place. Example: sorts 1, 2, 3, 4
            // and deleting 2 leaves 1, 2, 3.
            var photosForSortUpdate = await _photoRepository.Query()
                .Where(p => p.EntityId == model.EntityId && p.EntityType == model.EntityType && p.Id != model.Id && p.Sort > model.Sort)
                .ToListAsync();

            foreach (var photo in photosForSortUpdate)
            {
                photo.Sort -= 1;
                await _photoRepository.UpdateAsync(photo);
            }

            if (!string.IsNullOrEmpty(model.PhotoName) && model.EntityId != null)
            {
                _mtsCloudFileStorageService.Delete(model.PhotoName, model.EntityType, (int)model.EntityId);
            }

            // A photo without an owner id invalidates the cache for entity id 0.
            await InvalidateCacheByEntity(model.EntityType, model.EntityId.GetValueOrDefault());

            var convertedPhotos = await _convertedPhotoRepository.Query().Where(x => x.PhotoId == model.Id).ToListAsync();
            // Each converted copy's file is removed from the converted area of storage under the
            // parent photo's owner, then its row is deleted. This runs before the parent row is
            // deleted.
            foreach (var convertedPhoto in convertedPhotos)
            {
                if (!String.IsNullOrEmpty(convertedPhoto.Name))
                {   
                    _mtsCloudFileStorageService.DeleteConverted(convertedPhoto.Name, convertedPhoto.Photo.EntityType, (int)convertedPhoto.Photo.EntityId);
                }

                await _convertedPhotoRepository.DeleteAsync(convertedPhoto);
            }

            await _photoRepository.DeleteAsync(model);

            return Ok(true);
        }

        /// <summary>
        /// Returns the bytes of one converted copy, found by photo id and resolution id in the
        /// table chosen by entity type.
        /// </summary>
        [HttpGet]
        [Route("GetConverted")]
        public async Task<IActionResult> GetConvertedPhotoData(int photoId, int resolutionId, EntityType entityType)
        {
            BaseConvertedPhoto? convertedPhoto = entityType != EntityType.Transport
                ? await _convertedPhotoRepository.Query().FirstOrDefaultAsync(x => x.PhotoId == photoId && x.ResolutionId == resolutionId)
                : await _transportConvertedPhotoRepository.Query().FirstOrDefaultAsync(x => x.PhotoId == photoId && x.ResolutionId == resolutionId);

            if (convertedPhoto == null)
            {
                return BadRequest("Переданы некорректные данные");
            }

            byte[] convertedPhotoData;

            // The storage key depends on the concrete type: generic copies use their photo's
            // EntityId, transport copies their photo's TransportModelId. A copy with no name or
            // owner id gets BadRequest.
            if (convertedPhoto is ConvertedPhoto photo && !String.IsNullOrEmpty(photo.Name) && photo.Photo?.EntityId != null)
            {
                convertedPhotoData = await _mtsCloudFileStorageService.GetConvertedAsync(photo.Name, photo.Photo.EntityType, (int)photo.Photo.EntityId);
            }
            else if (convertedPhoto is TransportConvertedPhoto transModelphoto && !String.IsNullOrEmpty(transModelphoto.Name) &&  transModelphoto.Photo?.TransportModelId != null)
            {
                convertedPhotoData = await _mtsCloudFileStorageService.GetConvertedAsync(transModelphoto.Name, transModelphoto.Photo.EntityType, (int)transModelphoto.Photo.TransportModelId);
            }
            else
            {
                return BadRequest("Переданы некорректные данные");
            }

            return Ok(convertedPhotoData);
        }


        /// <summary>
        /// Lists the converted copies of one photo with their resolutions. Transport rows are
        /// projected into ConvertedPhoto so that both tables map to ConvertedPhotoDto the same way.
        /// </summary>
        [HttpGet]
        [Route("GetAdaptiveProperties")]
        public async Task<IActionResult> GetAdaptiveProperties(int photoId, EntityType entityType)
        {
            List<ConvertedPhoto> convertedPhotos;

            if (entityType == EntityType.Transport)
            {
                convertedPhotos = await _transportConvertedPhotoRepository.Query().Where(x => x.PhotoId == photoId).Select(x => new ConvertedPhoto { Id = x.Id, PhotoId = x.PhotoId, Name = x.Name, ResolutionId = x.ResolutionId, Resolution = x.ResolutionId != null ? new Resolution { Id = x.Resolution.Id, Width = x.Resolution.Width, Height = x.Resolution.Height, PhotoType = x.Resolution.PhotoType } : null }).ToListAsync();
            }
            else
            {
                convertedPhotos = await _convertedPhotoRepository.Query().Where(x => x.PhotoId == photoId).Select(x => new ConvertedPhoto { Id = x.Id, PhotoId = x.PhotoId, Name = x.Name, ResolutionId = x.ResolutionId, Resolution = x.ResolutionId != null ? new Resolution { Id = x.Resolution.Id, Width = x.Resolution.Width, Height = x.Resolution.Height, PhotoType = x.Resolution.PhotoType } : null }).ToListAsync();
            }

            // A photo with no converted copies is reported as BadRequest, not as an empty list.
            if (!convertedPhotos.Any())
            {
                return BadRequest("PhotoId не имеет адаптивов");
            }
            
            var convertedPhotosDto = convertedPhotos.MapTo<List<ConvertedPhotoDto>>(_mapper);
            
            return Ok(convertedPhotosDto);
        }

        /// <summary>
        /// Batch form of the lookup above for a list of photo ids; copies of all requested photos
        /// come back in one flat list, and BadRequest only when none of them has any.
        /// </summary>
        [HttpPost]
        [Route("GetAdaptiveProperties")]
        public async Task<IActionResult> GetAdaptiveProperties(AdaptivePropertiesRequestDto requestDto)
        {
            List<ConvertedPhoto> convertedPhotos;

            if (requestDto.EntityType == EntityType.Transport)
            {
                convertedPhotos = await _transportConvertedPhotoRepository.Query().Where(x => requestDto.PhotoIds.Contains(x.PhotoId.Value)).Select(x => new ConvertedPhoto { Id = x.Id, PhotoId = x.PhotoId, Name = x.Name, ResolutionId = x.ResolutionId, Resolution = x.ResolutionId != null ? new Resolution { Id = x.Resolution.Id, Width = x.Resolution.Width, Height = x.Resolution.Height, PhotoType = x.Resolution.PhotoType } : null }).ToListAsync();
            }
            else
            {
                convertedPhotos = await _convertedPhotoRepository.Query().Where(x => requestDto.PhotoIds.Contains(x.PhotoId.Value)).Select(x => new ConvertedPhoto { Id = x.Id, PhotoId = x.PhotoId, Name = x.Name, ResolutionId = x.ResolutionId, Resolution = x.ResolutionId != null ? new Resolution { Id = x.Resolution.Id, Width = x.Resolution.Width, Height = x.Resolution.Height, PhotoType = x.Resolution.PhotoType } : null }).ToListAsync();
            }

            if (!convertedPhotos.Any())
            {
                return BadRequest("Фото не имеют адаптивов");
            }
            
            var convertedPhotosDto = convertedPhotos.MapTo<List<ConvertedPhotoDto>>(_mapper);
            
            return Ok(convertedPhotosDto);
        }
    }
}
