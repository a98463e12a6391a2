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

    public SimpleDto Type { get; set; }
}
