using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

/// <summary>
///     Фото сущности
/// </summary>
public class PhotoDto : BaseDto
{
    public string PhotoName { get; set; }

    public string IconLink { get; set; }

    public int EntityId { get; set; }

    public EntityType EntityType { get; set; }

    public PhotoTypes? PhotoType { get; set; }
}
