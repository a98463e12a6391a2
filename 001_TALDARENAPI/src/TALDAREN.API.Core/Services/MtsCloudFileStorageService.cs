/*
 * Saves, reads and deletes original files, and reads converted copies, under the folder set in
 * FileStorage:Mts (a relative "storage" folder when unset), using the base class's path layout.
 */
using Microsoft.Extensions.Configuration;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Файлы облака МТС в примонтированной папке (настройка FileStorage:Mts)
/// </summary>
public class MtsCloudFileStorageService(IConfiguration configuration)
    : FolderFileStorageService(configuration["FileStorage:Mts"] ?? "storage"), IMtsCloudFileStorageService
{
    public async Task SaveAsync(byte[] data, string name, EntityType entityType, int entityId)
    {
        var path = GetPath(name, entityType, entityId);
        // The entity's folder is created first, because WriteAllBytes does not create missing
        // directories; null data writes an empty file.
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        await File.WriteAllBytesAsync(path, data ?? []);
    }

    public void Delete(string name, EntityType entityType, int entityId) => File.Delete(GetPath(name, entityType, entityId));

    public Task<byte[]> GetFileAsync(string name, EntityType entityType, int entityId) => Read(GetPath(name, entityType, entityId));

    public Task<byte[]> GetConvertedAsync(string name, EntityType entityType, int entityId) => Read(GetPath(name, entityType, entityId, ConvertedFolder));

    /// <summary>
    /// A missing file reads as null instead of throwing.
    /// </summary>
    private static async Task<byte[]> Read(string path) => File.Exists(path) ? await File.ReadAllBytesAsync(path) : null;
}
