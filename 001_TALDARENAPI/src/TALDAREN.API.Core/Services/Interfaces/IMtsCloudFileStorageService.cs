/*
 * Contract for the storage of original files, addressed by name, entity type and entity id: save,
 * read and delete originals, read or delete their converted copies, and get file info.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services.Interfaces;

public interface IMtsCloudFileStorageService
{
    Task SaveAsync(byte[] data, string name, EntityType entityType, int entityId);

    void Delete(string name, EntityType entityType, int entityId);

    void DeleteConverted(string name, EntityType entityType, int entityId);

    /// <summary>Содержимое файла; null, если файла нет</summary>
    Task<byte[]> GetFileAsync(string name, EntityType entityType, int entityId);

    /// <summary>Содержимое конвертированного файла; null, если файла нет</summary>
    Task<byte[]> GetConvertedAsync(string name, EntityType entityType, int entityId);

    FileInfo GetFileInfo(string name, EntityType entityType, int entityId);
}
