using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Reads stored images, either as the original or as a photo converted to a requested width.
/// </summary>
public interface IFileHelper
{
    /// <summary>Картинка сущности либо её конвертированное фото ширины <see cref="PhotoRequestDto.Width" />; null, если её нет</summary>
    Task<byte[]> GetImage(PhotoRequestDto photoRequest);

    /// <summary>Картинка по пути {тип сущности}/{Id сущности}/{имя}; ширина больше 0 - конвертированное фото</summary>
    Task<byte[]> GetImageByPath(string path, int width);

    /// <summary>Картинка по имени, типу сущности (<see cref="TALDAREN.Common.Enums.EntityType" />) и Id сущности</summary>
    Task<byte[]> GetImageByType(string name, int type, int entityId);
}
