using TALDAREN.API.Core.Interfaces;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Товар: сущность с фото, которую PhotoController создаёт по <see cref="TALDAREN.Common.Enums.EntityType" />
/// </summary>
public class Product : BaseModel, IHasPhotos
{
    public virtual string Name { get; set; }
}
