using TALDAREN.Common.Enums;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Names photo files and builds the photo slots of an entity.
/// </summary>
public interface IPhotoHelper
{
    /// <summary>Имя файла фото сущности</summary>
    string GenerateName(EntityType entityType, int entityId, string extension);

    /// <summary>Фото сущности по каждому типу фото этой сущности (пустое место, если фото типа нет) и фото без типа</summary>
    Task<List<PhotoDto>> GetFilledPhotoTypes(string entityName, int id);
}
