using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

public class BasePhotoDto : BaseDto
{
    public string PhotoName { get; set; }

    /// <summary>Содержимое загружаемого файла</summary>
    public byte[] FileData { get; set; }
}

/// <summary>
///     Фото сущности (либо пустое место под фото типа <see cref="PhotoType" />)
/// </summary>
public class PhotoDto : BasePhotoDto
{
    public EntityType EntityType { get; set; }

    public int EntityId { get; set; }

    public PhotoTypes? PhotoType { get; set; }

    public string Extension { get; set; }

    public string OldName { get; set; }

    public string Alt { get; set; }

    public string Title { get; set; }

    public string Comment { get; set; }

    public string PhotoLink { get; set; }

    public string IconLink { get; set; }

    public bool IsMainPhoto { get; set; }

    public int Sort { get; set; }

    public int? SortId { get; set; }

    public int OrderIndex { get; set; }

    public int? TransportModelId { get; set; }

    public int? SiteId { get; set; }

    public SiteDto Site { get; set; }

    public int? SiteNetworkId { get; set; }

    public SiteNetworkDto SiteNetwork { get; set; }

    public int? CreatedById { get; set; }

    public EmployeeDto CreatedBy { get; set; }

    public string CreatedByInitials { get; set; }

    public DateTime CreatedOn { get; set; }

    /// <summary>Тип фото транспорта (TransportModelPhoto.Type)</summary>
    public int Type { get; set; }
}

public class PhotoFilterDto : BaseFilterDto
{
    public EntityType EntityType { get; set; }

    public int? EntityId { get; set; }

    public int? SiteId { get; set; }

    public List<int> SiteIds { get; set; }

    public int? SiteNetworkId { get; set; }

    public List<int> SiteNetworkIds { get; set; }
}

/// <summary>
///     Перестановка фото: фото <see cref="PhotoId" /> встаёт на место <see cref="NewSort" />, стоявшее там - на <see cref="OldSort" />
/// </summary>
public class UpdateSortRequestDto
{
    public int PhotoId { get; set; }

    public int OldSort { get; set; }

    public int NewSort { get; set; }

    public bool IsTransportModel { get; set; }
}

/// <summary>
///     Конвертированное фото (адаптив) с его разрешением
/// </summary>
public class ConvertedPhotoDto : BaseDto
{
    public int? PhotoId { get; set; }

    public string Name { get; set; }

    public int? ResolutionId { get; set; }

    public int? Width { get; set; }

    public int? Height { get; set; }

    public PhotoTypes? PhotoType { get; set; }
}

public class AdaptivePropertiesRequestDto
{
    public EntityType EntityType { get; set; }

    public List<int> PhotoIds { get; set; } = new();
}

/// <summary>
///     Запрос картинки: файл сущности либо (при <see cref="Width" /> больше 0) его конвертированное фото этой ширины
/// </summary>
public class PhotoRequestDto
{
    public string Name { get; set; }

    public EntityType EntityType { get; set; }

    public int EntityId { get; set; }

    public int Width { get; set; }
}

public class TransportModelPhotoDto : PhotoDto
{
}
