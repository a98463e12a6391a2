using TALDAREN.API.Core.Interfaces;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Сеть (фото сетей): сущность с фото, которую PhotoController создаёт по <see cref="TALDAREN.Common.Enums.EntityType" />
/// </summary>
public class Network : BaseModel, IHasPhotos
{
    public virtual string Name { get; set; }
}
