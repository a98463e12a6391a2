using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Файлы облака в примонтированной папке: {папка}/{тип сущности}/{Id сущности}/{имя}, конвертированные - в подпапке converted;
///     имя - только имя файла. Так хранят файлы оба облака, МТС и Obmeno: фото, сохранённые одним, конвертирует и читает другое.
///     Фото модели транспорта (EntityType Transport, TransportModel и TransportModelPhoto) - в одной папке Transport
/// </summary>
public abstract class FolderFileStorageService(string root)
{
    protected const string ConvertedFolder = "converted";

    public FileInfo GetFileInfo(string name, EntityType entityType, int entityId) => new(GetPath(name, entityType, entityId));

    public void DeleteConverted(string name, EntityType entityType, int entityId) => File.Delete(GetPath(name, entityType, entityId, ConvertedFolder));

    protected string GetPath(string name, EntityType entityType, int entityId, string folder = "") =>
        Path.Combine(root, (entityType is EntityType.TransportModel or EntityType.TransportModelPhoto ? EntityType.Transport : entityType).ToString(), entityId.ToString(), folder, Path.GetFileName(name ?? string.Empty));
}
