namespace TALDAREN.DTO;

/// <summary>
///     Сайт либо сеть сайтов, к которой относится запись
/// </summary>
public class HaveSiteDto
{
    public HaveSiteDto()
    {
    }

    public HaveSiteDto(SiteContentDto site)
    {
        Id = site.Id;
        Url = site.Url;
        SiteNetworkId = site.SiteNetworkId;
    }

    public int Id { get; set; }

    public string Url { get; set; }

    public int? SiteNetworkId { get; set; }
}
