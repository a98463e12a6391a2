using TALDAREN.API.Core.Interfaces;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Категория товаров: сущность с фото, которую PhotoController создаёт по <see cref="TALDAREN.Common.Enums.EntityType" />
/// </summary>
public class ProductCategory : BaseModel, IHasPhotos
{
    public virtual string Name { get; set; }
}
