/*
 * A client of a site network, with the network name, creator, creation time, the site it is chosen
 * for, and photos. The filter adds an optional network Id to the base grid request.
 */
namespace TALDAREN.DTO;

/// <summary>
///     Клиент сети сайтов
/// </summary>
public class ClientDto : BaseDto
{
    public string Name { get; set; }

    public string Description { get; set; }

    public bool ShowOnSite { get; set; }

    public int? SiteNetworkId { get; set; }

    public string SiteNetworkName { get; set; }

    public string CreatedByName { get; set; }

    public DateTime CreatedOn { get; set; }

    /// <summary>Сайт (сеть), для которого выбран клиент</summary>
    public int? CurrentSiteId { get; set; }

    public HaveSiteDto ParentSite { get; set; }

    public List<PhotoDto> Photos { get; set; } = new();
}

public class ClientFilterDto : BaseFilterDto
{
    public int? SiteNetworkId { get; set; }
}
