using Microsoft.Extensions.Configuration;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Файлы облака МТС в примонтированной папке (настройка FileStorage:Mts), так же, как у облака Obmeno:
///     {папка}/{тип сущности}/{Id сущности}/{имя}, конвертированные - в подпапке converted; имя - только имя файла
/// </summary>
public class MtsCloudFileStorageService(IConfiguration configuration) : IMtsCloudFileStorageService
{
    private readonly string _root = configuration["FileStorage:Mts"] ?? "storage";

    public FileInfo GetFileInfo(string name, EntityType entityType, int entityId) => new(GetPath(name, entityType, entityId));

    public async Task SaveAsync(byte[] data, string name, EntityType entityType, int entityId)
    {
        var path = GetPath(name, entityType, entityId);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        await File.WriteAllBytesAsync(path, data ?? []);
    }

    public void Delete(string name, EntityType entityType, int entityId) => File.Delete(GetPath(name, entityType, entityId));

    public void DeleteConverted(string name, EntityType entityType, int entityId) => File.Delete(GetPath(name, entityType, entityId, "converted"));

    public Task<byte[]> GetFileAsync(string name, EntityType entityType, int entityId) => Read(GetPath(name, entityType, entityId));

    public Task<byte[]> GetConvertedAsync(string name, EntityType entityType, int entityId) => Read(GetPath(name, entityType, entityId, "converted"));

    private static async Task<byte[]> Read(string path) => File.Exists(path) ? await File.ReadAllBytesAsync(path) : null;

    private string GetPath(string name, EntityType entityType, int entityId, string folder = "") =>
        Path.Combine(_root, entityType.ToString(), entityId.ToString(), folder, Path.GetFileName(name ?? string.Empty));
}
