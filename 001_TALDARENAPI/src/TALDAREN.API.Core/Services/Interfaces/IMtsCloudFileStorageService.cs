using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services.Interfaces;

public interface IMtsCloudFileStorageService
{
    void Delete(string name, EntityType entityType, int entityId);

    void DeleteConverted(string name, EntityType entityType, int entityId);
}
