using Microsoft.Extensions.Configuration;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Файлы облака Obmeno в примонтированной папке (настройка FileStorage:Obmeno):
///     {папка}/{тип сущности}/{Id сущности}/{имя}, конвертированные - в подпапке converted
/// </summary>
public class ObmenoCloudFileStorageService(IConfiguration configuration) : IObmenoCloudFileStorageService
{
    private readonly string _root = configuration["FileStorage:Obmeno"] ?? "storage";

    public FileInfo GetFileInfo(string name, EntityType entityType, int entityId) =>
        new(Path.Combine(_root, entityType.ToString(), entityId.ToString(), name));

    public async Task SaveConvertedAsync(Stream stream, string name, EntityType entityType, int entityId)
    {
        var path = GetConvertedPath(name, entityType, entityId);
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        await using var file = File.Create(path);
        await stream.CopyToAsync(file);
    }

    public void DeleteConverted(string name, EntityType entityType, int entityId) =>
        File.Delete(GetConvertedPath(name, entityType, entityId));

    private string GetConvertedPath(string name, EntityType entityType, int entityId) =>
        Path.Combine(_root, entityType.ToString(), entityId.ToString(), "converted", name);
}
