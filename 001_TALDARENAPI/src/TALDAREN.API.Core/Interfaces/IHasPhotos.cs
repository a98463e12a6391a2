namespace TALDAREN.API.Core.Interfaces;

/// <summary>
///     Сущность с фото (Photo.EntityType, Photo.EntityId); PhotoController создаёт её по имени типа сущности
/// </summary>
public interface IHasPhotos
{
    int Id { get; set; }
}
