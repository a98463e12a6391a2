namespace TALDAREN.DTO;

/// <summary>
///     Данные сайта либо сети сайтов, которые видит страница (SiteNetworkId - сеть сайта либо сама сеть)
/// </summary>
public class SiteContentDto : BaseDto
{
    public string Url { get; set; }

    public int? SiteNetworkId { get; set; }

    public int? TownId { get; set; }

    public int? MicroregionId { get; set; }

    public int? RoistatClassId { get; set; }

    public string Ages { get; set; }

    public string AirportName { get; set; }

    public string DefaultPhone { get; set; }

    public string DefaultDeliveryPhone { get; set; }

    public string Description { get; set; }

    public string Email { get; set; }

    public string LicenceName { get; set; }

    public string MailWebMaster { get; set; }

    public string MetaGoogle { get; set; }

    public string MetaYandex { get; set; }

    public string PhysicalAdress { get; set; }

    public string ProjectNameForSite { get; set; }

    public string ProjectNameLegal { get; set; }

    public string ReCaptchaSecretKey { get; set; }

    public string ReCaptchaSiteKey { get; set; }

    public string RequireDetails { get; set; }

    public string Robots { get; set; }

    public string YaMetrika { get; set; }

    public List<PhotoDto> Photos { get; set; }
}

/// <summary>
///     Сеть сайтов
/// </summary>
public class SiteNetworkDto : SiteContentDto
{
    public string Name { get; set; }
}

/// <summary>
///     Сайт либо сеть, которой принадлежит запись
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
