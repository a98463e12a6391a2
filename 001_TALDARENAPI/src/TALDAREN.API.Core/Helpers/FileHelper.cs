/*
 * Fetches entity photos from cloud file storage, either the original or a converted webp of the
 * requested width, and parses path or type forms into a photo request.
 */
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Картинки из хранилища МТС; конвертированные фото (PictureService) называются {имя}_{ширина}x{высота}.webp
/// </summary>
public class FileHelper(IMtsCloudFileStorageService mtsCloudFileStorageService) : IFileHelper
{
    public async Task<byte[]> GetImage(PhotoRequestDto photoRequest)
    {
        // A null request or empty name returns null.
        if (string.IsNullOrEmpty(photoRequest?.Name))
            return null;

        // A width of zero or less returns the original file.
        if (photoRequest.Width <= 0)
            return await mtsCloudFileStorageService.GetFileAsync(photoRequest.Name, photoRequest.EntityType, photoRequest.EntityId);

        var file = mtsCloudFileStorageService.GetFileInfo(photoRequest.Name, photoRequest.EntityType, photoRequest.EntityId);
        var converted = new DirectoryInfo(Path.Combine(file.DirectoryName!, "converted"));
        // Picks the first converted file matching the original name and width with any height,
        // e.g. a.jpg at width 300 matches a.jpg_300x200.webp; no converted folder or no match
        // returns null, not the original.
        var name = converted.Exists
            ? converted.EnumerateFiles($"{file.Name}_{photoRequest.Width}x*.webp").Select(f => f.Name).FirstOrDefault()
            : null;
        return name == null ? null : await mtsCloudFileStorageService.GetConvertedAsync(name, photoRequest.EntityType, photoRequest.EntityId);
    }

    public Task<byte[]> GetImageByPath(string path, int width)
    {
        var parts = (path ?? string.Empty).Split('/', StringSplitOptions.RemoveEmptyEntries);
        // The path must be exactly type/id/name, e.g. client/5/a.jpg; the type parses
        // case-insensitively and anything else returns null.
        if (parts.Length != 3 || !Enum.TryParse<EntityType>(parts[0], true, out var entityType) || !int.TryParse(parts[1], out var entityId))
            return Task.FromResult<byte[]>(null);

        return GetImage(new PhotoRequestDto { Name = parts[2], EntityType = entityType, EntityId = entityId, Width = width });
    }

    /// <summary>
    /// The int type is cast straight to EntityType and no width is passed.
    /// </summary>
    public Task<byte[]> GetImageByType(string name, int type, int entityId) =>
        GetImage(new PhotoRequestDto { Name = name, EntityType = (EntityType)type, EntityId = entityId });
}
