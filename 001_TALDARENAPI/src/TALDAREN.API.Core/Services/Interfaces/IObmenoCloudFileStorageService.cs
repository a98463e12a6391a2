/*
 * Contract for the storage that writes and deletes converted copies of files and gives file info.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services.Interfaces;

public interface IObmenoCloudFileStorageService
{
    FileInfo GetFileInfo(string name, EntityType entityType, int entityId);

    Task SaveConvertedAsync(Stream stream, string name, EntityType entityType, int entityId);

    void DeleteConverted(string name, EntityType entityType, int entityId);
}
