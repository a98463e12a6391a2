/*
 * Background job that runs once at startup, outside Development, and turns stored photos into WebP
 * copies at configured resolutions. It loads photos not yet marked converted (excluding banners)
 * and transport model photos, and it splits resolutions into type-specific and default sets. It
 * first deletes converted rows that have no parent photo. It then deletes each photo's earlier
 * converted rows and cloud files, re-encodes every image at each resolution, and uploads the
 * results. Finally it flags each photo as converted. All repositories come from a single scope
 * created in the constructor and are shared for the service's lifetime.
 */
namespace TALDAREN.API.HostedServices;

using Core.Models;
using Core.Repository.Interfaces;
using Core.Services.Interfaces;
using Microsoft.Extensions.Hosting;
using SkiaSharp;

public class PictureService : BackgroundService
{
    private readonly IRepository<Photo> _photoRepository;
    private readonly IRepository<TransportModelPhoto> _transportModelPhotoRepository;
    private readonly IRepository<Resolution> _resolutionRepository;
    private readonly IRepository<ConvertedPhoto> _convertedPhotoRepository;
    private readonly IRepository<TransportConvertedPhoto> _transportConvertedPhotoRepository;
    private readonly ILogger<PictureService> _logger;
    private readonly IObmenoCloudFileStorageService _obmenoCloudFileStorageService;
    private readonly IWebHostEnvironment _env;

    public PictureService(IServiceProvider serviceProvider, ILogger<PictureService> logger, IWebHostEnvironment env)
    {
        // The scope is created once and kept for the lifetime of the hosted service, so every
        // repository and the storage service resolved here share it.
        var scope = serviceProvider.CreateScope();
        _photoRepository = scope.ServiceProvider.GetRequiredService<IRepository<Photo>>();
        _transportModelPhotoRepository =
        scope.ServiceProvider.GetRequiredService<IRepository<TransportModelPhoto>>();
        _resolutionRepository = scope.ServiceProvider.GetRequiredService<IRepository<Resolution>>();
        _convertedPhotoRepository = scope.ServiceProvider.GetRequiredService<IRepository<ConvertedPhoto>>();
        _transportConvertedPhotoRepository =
        scope.ServiceProvider.GetRequiredService<IRepository<TransportConvertedPhoto>>();
        _obmenoCloudFileStorageService = scope.ServiceProvider.GetRequiredService<IObmenoCloudFileStorageService>();
        _env = env;
        _logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogInformation("Running Picture Service...");

        // In Development the method returns before any query, so nothing is deleted or converted.
        if (_env.IsDevelopment())
        {
        _logger.LogWarning("Picture Service not available on development state\n[DONE]");
            return;
        }

        var photos = await _photoRepository.Query().Where(x => !x.IsConverted && x.EntityType != EntityType.Banner).ToListAsync(stoppingToken);
        var transportPhotos = await _transportModelPhotoRepository.Query().Where(x => !x.IsConverted).ToListAsync(stoppingToken);

        var resolutions = await _resolutionRepository.Query().ToListAsync(stoppingToken);
        // Resolutions with a PhotoType apply only to photos of that type. Those with a null
        // PhotoType act as the fallback set.
        var primaryResolutions = resolutions.Where(x => x.PhotoType != null).ToList();
        var secondaryResolutions =resolutions.Where(x => x.PhotoType == null).ToList();

        // Converted rows with no PhotoId cannot be matched to any photo below, so they are
        // bulk-deleted here first.
        await _convertedPhotoRepository.Query().Where(x => x.PhotoId == null).DeleteAsync(stoppingToken);

        // Old conversions are removed before new ones are made, so a rerun does not leave
        // duplicate rows or files for the same photo.
        await this.RemoveConvertedPhotos(photos.Where(x => !x.IsConverted).ToList());
        await this.RemoveConvertedPhotos(transportPhotos.Where(x => !x.IsConverted).ToList());

        await this.ConvertImages(photos, primaryResolutions, secondaryResolutions);
        await this.ConvertImages(transportPhotos, primaryResolutions, secondaryResolutions);

        _logger.LogInformation("Picture Service completed task\n[DONE]");
    }

    /// <summary>
    /// Chooses the converted-photo repository by the runtime type of the list and loads all
    /// converted rows of that kind once. It then filters them in memory per photo by PhotoId. A
    /// list of any other BasePhoto type throws NotImplementedException.
    /// </summary>
    private async Task RemoveConvertedPhotos<T>(List<T> photos) where T : BasePhoto
    {
        _logger.LogInformation("Removing existing photos...");

        List<BaseConvertedPhoto> convPhotos = photos switch
        {
            List<Photo> => (await _convertedPhotoRepository.Query().ToListAsync()).Cast<BaseConvertedPhoto>().ToList(),
            List<TransportModelPhoto> => (await _transportConvertedPhotoRepository.Query().ToListAsync()).Cast<BaseConvertedPhoto>().ToList(),
            _ => throw new NotImplementedException(),
        };

        foreach (var photo in photos)
        {
            var convertedPhotos = convPhotos.Where(x => x.PhotoId == photo.Id).ToList();
            foreach (var convertedPhoto in convertedPhotos)
            {
                switch (convertedPhoto)
                {
                    case ConvertedPhoto convPhoto:
                        // The cloud file is deleted only when the row has a name, but the database
                        // row is deleted either way. Files are addressed by the parent photo's
                        // entity type and entity id.
                        if (!string.IsNullOrEmpty(convertedPhoto.Name))
                            _obmenoCloudFileStorageService.DeleteConverted(convertedPhoto.Name, convPhoto.Photo.EntityType, convPhoto.Photo.EntityId.Value);
                        await _convertedPhotoRepository.DeleteAsync(convPhoto);
                        break;
                    case TransportConvertedPhoto transportConvPhoto:
                        if (!string.IsNullOrEmpty(convertedPhoto.Name))
                            _obmenoCloudFileStorageService.DeleteConverted(convertedPhoto.Name, transportConvPhoto.Photo.EntityType, transportConvPhoto.Photo.TransportModelId.Value);
                        await _transportConvertedPhotoRepository.DeleteAsync(transportConvPhoto);
                        break;
                    default:
                        throw new NotImplementedException();
                }
            }
        }
        _logger.LogInformation("[DONE]");
    }

    /// <summary>
    /// Works through photos one at a time, each inside its own transaction. A failure is logged,
    /// rolled back and skipped, so the remaining photos are still processed.
    /// </summary>
    private async Task ConvertImages<T>(List<T> photos, List<Resolution> resolutions, List<Resolution> defaultResolutions) where T : BasePhoto
    {
        foreach (var photo in photos)
        {
            // For example, a photo whose PhotoType has no matching resolutions is converted at
            // every default resolution instead.
            var currentResolutions = resolutions.FindAll(x => x.PhotoType == photo.PhotoType);
            currentResolutions = currentResolutions.Count > 0 ? currentResolutions : defaultResolutions;

            var entityType = photo is Photo pht ? 
                pht.EntityType :
                EntityType.TransportModel;

            // Photos with no entity id are skipped entirely and keep IsConverted false.
            var entityId = photo switch
            {
                Photo ph => ph.EntityId,
                TransportModelPhoto tmph => tmph.TransportModelId,
                _ => null
            };
            if (entityId.HasValue)
            {
                var fileInfo = _obmenoCloudFileStorageService.GetFileInfo(photo.PhotoName, entityType, entityId.Value);

                // IndexOf is zero-based, so the first of ten photos logs 0/10.
                _logger.LogInformation($"Converting {fileInfo.Name} - {entityId.Value}...\n{photos.IndexOf(photo)}/{photos.Count}");

                // SVG files are not rasterized. They go to the else branch and are only flagged as
                // converted.
                if (fileInfo.Extension != ".svg")
                {
                    // The transaction is begun on the converted-photo repository's session. It is
                    // committed only after every resolution is saved and the photo is flagged, and
                    // it is rolled back by the catch on any exception.
                    var transaction = _convertedPhotoRepository.GetSession().BeginTransaction();

                    try
                    {
                        var file = fileInfo.Open(FileMode.Open);
                        using var bitmap = SKBitmap.Decode(file);
                        
                        var info = bitmap.Info;
                        var size = info.Size;

                        var sizes = new List<SKSize>();
                        var resolutionInfo = new StringBuilder();

                        foreach (var resolution in currentResolutions)
                        {
                            // A missing dimension is derived from the source aspect ratio. For a
                            // 1600x900 source and Width 800 with no Height: 800/1600*900 = 450, so
                            // the result is 800x450. If both are set, the image is resized to
                            // exactly that size. If both are null, .Value throws and the photo is
                            // rolled back and skipped.
                            var height = resolution.Height != null ?
                                resolution.Height!.Value :
                                (int)Math.Round((float)resolution.Width!.Value / size.Width * size.Height, MidpointRounding.AwayFromZero);

                            var width = resolution.Width != null ?
                                resolution.Width!.Value :
                                (int)Math.Round((float)resolution.Height!.Value / size.Height * size.Width, MidpointRounding.AwayFromZero);

                            var intResolution = new SKSizeI(width, height);
                            // Resizing uses SKFilterQuality.None, meaning no filtering is applied.
                            using var newbitmap = bitmap.Resize(intResolution, SKFilterQuality.None);

                            sizes.Add(intResolution);

                            // FileInfo.Name keeps the extension, so a.jpg at 800x450 becomes
                            // a.jpg_800x450.webp.
                            var fileName = $"{fileInfo.Name}_{width}x{height}.webp";

                            var newImage = SKImage.FromBitmap(newbitmap);
                            // Encodes as WebP at quality 75.
                            var newData = newImage.Encode(SKEncodedImageFormat.Webp, 75);
                            var newFile = new MemoryStream();

                            newData.SaveTo(newFile);
                            // The stream is rewound so that the upload reads the encoded data from
                            // its start.
                            newFile.Position = 0;

                            switch (photo)
                            {
                                case Photo phot:
                                    await _convertedPhotoRepository.SaveAsync(new ConvertedPhoto //Save converted webp image to database
                                    {
                                        Name = fileName,
                                        Photo = phot,
                                        Resolution = resolution.Id != 0 ? resolution : null,
                                        CreatedOn = DateTime.Now
                                    });
                                    break;
                                case TransportModelPhoto transportModelPhoto:
                                    await _transportConvertedPhotoRepository.SaveAsync(new TransportConvertedPhoto //Save converted webp image to database
                                    {
                                        Name = fileName,
                                        Photo = transportModelPhoto,
                                        Resolution = resolution.Id != 0 ? resolution : null,
                                        CreatedOn = DateTime.Now
                                    });
                                    break;
                                default:
                                    throw new NotImplementedException();
                            }

                            // The row is saved before the upload, so if the upload throws, that
                            // row is rolled back along with the rest of this photo's transaction.
                            await _obmenoCloudFileStorageService.SaveConvertedAsync(newFile, fileName, entityType, entityId.Value); //Save the image to the cloud
                            newData.Dispose();
                            newImage.Dispose();
                            newFile.Close();
                            await newFile.DisposeAsync();
                        }

                        await file.DisposeAsync();

                        // The flag is set only after every resolution succeeded, so a photo that
                        // fails partway stays unconverted and is picked up on the next run.
                        photo.IsConverted = true;

                        switch (photo)
                        {
                            case Photo phot:
                                await _photoRepository.UpdateAsync(phot);
                                break;
                            case TransportModelPhoto phot:
                                await _transportModelPhotoRepository.UpdateAsync(phot);
                                break;
                            default:
                                throw new NotImplementedException();
                        }
                        await transaction.CommitAsync();
                        transaction.Dispose();

                        resolutionInfo.AppendLine();
                        // Each produced size is appended on its own line for the log message
                        // below.
                        sizes.ForEach(skSize => resolutionInfo.AppendLine($"{skSize.Width}x{skSize.Height}"));

                        _logger.LogInformation($"Image {file.Name} Converted! Resolutions:{resolutionInfo}");
                    }
                    catch (Exception e)
                    {
                        // After rollback and logging, the exception is also reported to Sentry.
                        // The loop then continues with the next photo.
                        await transaction.RollbackAsync();
                        _logger.LogError($"Exception occured: {e}\nSkipping file...");

                        SentrySdk.CaptureException(e);
                        transaction.Dispose();
                    }
                }
                else
                {
                    // The photo is flagged and updated outside any transaction, and no converted
                    // rows or files are created for it.
                    photo.IsConverted = true;

                    switch (photo)
                    {
                        case Photo phot:
                            await _photoRepository.UpdateAsync(phot);
                            break;
                        case TransportModelPhoto phot:
                            await _transportModelPhotoRepository.UpdateAsync(phot);
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                    _logger.LogInformation("Image doesn't need to convert");
                }
            }
        }
    }
}
