using Microsoft.Extensions.Configuration;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Файлы облака МТС в примонтированной папке (настройка FileStorage:Mts):
///     {папка}/{тип сущности}/{Id сущности}/{имя}, конвертированные - в подпапке converted
/// </summary>
public class MtsCloudFileStorageService(IConfiguration configuration) : IMtsCloudFileStorageService
{
    private readonly string _root = configuration["FileStorage:Mts"] ?? "storage";

    public void Delete(string name, EntityType entityType, int entityId) =>
        File.Delete(Path.Combine(_root, entityType.ToString(), entityId.ToString(), name));

    public void DeleteConverted(string name, EntityType entityType, int entityId) =>
        File.Delete(Path.Combine(_root, entityType.ToString(), entityId.ToString(), "converted", name));
}
