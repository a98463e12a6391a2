/*
 * Writes converted copies into the converted subfolder under the folder set in FileStorage:Obmeno
 * (a relative "storage" folder when unset).
 */
using Microsoft.Extensions.Configuration;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Файлы облака Obmeno в примонтированной папке (настройка FileStorage:Obmeno)
/// </summary>
public class ObmenoCloudFileStorageService(IConfiguration configuration)
    : FolderFileStorageService(configuration["FileStorage:Obmeno"] ?? "storage"), IObmenoCloudFileStorageService
{
    public async Task SaveConvertedAsync(Stream stream, string name, EntityType entityType, int entityId)
    {
        var path = GetPath(name, entityType, entityId, ConvertedFolder);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        // File.Create overwrites an existing converted copy, and the source stream is copied from
        // its current position.
        await using var file = File.Create(path);
        await stream.CopyToAsync(file);
    }
}
