/*
 * Deletes a transport model photo; other dictionary operations come from the base controller.
 * Deletion shifts later photos of the same model down one sort position, removes the photo file
 * and its converted variants from cloud storage, deletes the converted-photo records, and finally
 * deletes the photo record.
 */
using AutoMapper;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.DTO;
using CALVIREL.Common.Services.Interfaces;
using Microsoft.AspNetCore.Mvc;
using NHibernate.Linq;

namespace TALDAREN.API.Controllers;

public class TransportModelPhotoController(
    IRepository<TransportModelPhoto> repository,
    IRepository<TransportConvertedPhoto> transportConvertedPhotoRepository,
    IMapper mapper,
    IMtsCloudFileStorageService mtsCloudFileStorageService,
    ICacheService cache,
    IKendoHelper kendoHelper) :
    BaseDictionaryController<TransportModelPhoto, TransportModelPhotoDto, BaseFilterDto>(repository, mapper,
        cache, kendoHelper)
{
    private readonly IRepository<TransportModelPhoto> _transportModelPhotoRepository = repository;

    private readonly IRepository<TransportConvertedPhoto> _transportConvertedPhotoRepository =
        transportConvertedPhotoRepository;

    private readonly IMtsCloudFileStorageService _mtsCloudFileStorageService = mtsCloudFileStorageService;

    public override async Task<IActionResult> Delete(int id)
    {
        var transportModelPhoto = await _transportModelPhotoRepository.GetByIdAsync(id);
        // An unknown id returns 400 before any record or file is touched.
        if (transportModelPhoto == null) return BadRequest("Переданы некорректные данные");

        // Closes the gap in the model's ordering: with sorts 1,2,3,4 and the photo at 2 deleted,
        // the photos at 3 and 4 become 2 and 3.
        var transportModelPhotos = await _transportModelPhotoRepository.Query()
            .Where(p =>
                p.TransportModelId == transportModelPhoto.TransportModelId && p.Id != transportModelPhoto.Id &&
                p.Sort > transportModelPhoto.Sort)
            .ToListAsync();

        foreach (var photo in transportModelPhotos)
        {
            photo.Sort--;
            await _transportModelPhotoRepository.UpdateAsync(photo);
        }

        // The original file is removed from storage only when both the model id and the file name
        // are set.
        if (transportModelPhoto.TransportModelId != null && !string.IsNullOrEmpty(transportModelPhoto.PhotoName))
            _mtsCloudFileStorageService.Delete(transportModelPhoto.PhotoName,
                Common.Enums.EntityType.TransportModelPhoto, transportModelPhoto.TransportModelId.Value);

        var convertedPhotos = await _transportConvertedPhotoRepository.Query()
            .Where(x => x.PhotoId == transportModelPhoto.Id).ToListAsync();
        foreach (var convertedPhoto in convertedPhotos)
        {
            // Each converted file is deleted using its parent photo's entity type and model id.
            // The record is deleted even when it has no file name.
            if (!string.IsNullOrEmpty(convertedPhoto.Name))
                _mtsCloudFileStorageService.DeleteConverted(convertedPhoto.Name,
                    convertedPhoto.Photo.EntityType, convertedPhoto.Photo.TransportModelId!.Value);

            await _transportConvertedPhotoRepository.DeleteAsync(convertedPhoto);
        }

        // The photo record goes last, after the converted records that reference it through
        // PhotoId.
        await _transportModelPhotoRepository.DeleteAsync(transportModelPhoto);

        return Ok(true);
    }
}
