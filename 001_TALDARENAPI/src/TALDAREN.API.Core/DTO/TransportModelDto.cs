/*
 * Describes transport models for sites, grids and editing, plus their per-site and per-network
 * visibility rows. The main DTO joins the back office model id, class and type names, site flags,
 * photos and the model's data by site; the edit DTO carries a back office id for a new model and
 * the target site or network. Filters narrow by entity, site or network, singly or in lists.
 */
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;

namespace TALDAREN.DTO;

/// <summary>
///     Модель транспорта для сайтов и грида
/// </summary>
public class TransportModelDto : BaseDto
{
    public string Name { get; set; }

    public string NameInBack { get; set; }

    public string Url { get; set; }

    public string Country { get; set; }

    public int? NumPlaces { get; set; }

    public bool IsShowNumPlaces { get; set; }

    public int? ClassId { get; set; }

    public string ClusterTransportName { get; set; }

    public string TransportTypeName { get; set; }

    public int? BackTransportModelId { get; set; }

    public bool IsVisibleInSite { get; set; }

    public bool IsTempUnableInSite { get; set; }

    public int? SiteNetworkId { get; set; }

    /// <summary>Данные модели по сайтам и сетям (без самой модели)</summary>
    public IList<TransportModelSiteData> CurrentSitesData { get; set; } = new List<TransportModelSiteData>();

    /// <summary>
    /// Photos start as an empty list, like the site data list above, so mapping code can append
    /// without null checks.
    /// </summary>
    public List<PhotoDto> Photos { get; set; } = new();

    public DateTime CreatedOn { get; set; }

    public string CreatedByName { get; set; }
}

public class TransportModelEditDto : BaseDto
{
    /// <summary>Id модели бэк-офиса (для новой модели)</summary>
    public int? BackId { get; set; }

    public string Name { get; set; }

    public string Url { get; set; }

    /// <summary>
    /// The edit form uses the YesNo enum where the site DTO uses the bool IsShowNumPlaces.
    /// </summary>
    public YesNo IsShowNumPlacesEnum { get; set; }

    public bool ModelIsVisibleInCurrentSite { get; set; }

    /// <summary>
    /// SiteId and SiteNetworkId say where the edit applies; SiteContent and ParentSite carry that
    /// site's data.
    /// </summary>
    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }

    public SiteContentDto SiteContent { get; set; }

    public HaveSiteDto ParentSite { get; set; }

    public List<PhotoDto> Photos { get; set; } = new();
}

public class TransportModelFilterDto : BaseFilterDto
{
    /// <summary>Модель (для фото модели)</summary>
    public int? EntityId { get; set; }

    public int? SiteId { get; set; }

    /// <summary>
    /// Single and list forms sit side by side for both site and network filters.
    /// </summary>
    public List<int> SiteIds { get; set; }

    public int? SiteNetworkId { get; set; }

    public List<int> SiteNetworkIds { get; set; }
}

/// <summary>
///     Видимость модели транспорта на сайте либо в сети
/// </summary>
public class TransportModelSiteDataDto : BaseDto
{
    public int? TransportModelId { get; set; }

    public int? SiteId { get; set; }

    public string SiteUrl { get; set; }

    public string SiteTownName { get; set; }

    public int? SiteNetworkId { get; set; }

    public string SiteNetworkName { get; set; }

    public bool IsVisible { get; set; }

    /// <summary>
    /// IsTempUnable is separate from IsVisible, so one row can carry both flags at once.
    /// </summary>
    public bool IsTempUnable { get; set; }

    public bool ShowVehiclesOnHomepage { get; set; }
}

public class TransportModelSiteDataFilterDto : BaseFilterDto
{
    /// <summary>
    /// Non-nullable, so a filter without a transport id carries 0.
    /// </summary>
    public int TransportId { get; set; }

    /// <summary>Строки по всем сайтам</summary>
    public bool FromSite { get; set; }

    /// <summary>Строки по всем сетям</summary>
    public bool FromSiteNetwork { get; set; }
}
