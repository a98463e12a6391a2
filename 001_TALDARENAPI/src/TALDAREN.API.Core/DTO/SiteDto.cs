/*
 * Models sites and site networks. A shared content class holds the address, town, legal, contact,
 * analytics and captcha settings; SiteDto adds work time and a canonical flag, and SiteNetworkDto
 * adds a name. Smaller classes list a network's sites for dictionaries, carry the page urls of a
 * sitemap and filter the site grid by network, town and city type lists.
 */
using System.ComponentModel.DataAnnotations;

namespace TALDAREN.DTO;

/// <summary>
///     Данные сайта для редактирования и грида сайтов
/// </summary>
public class SiteContentDto : BaseDto
{
    /// <summary>
    /// Required with a display name, so model validation rejects a missing url and reports it under
    /// that label.
    /// </summary>
    [Required]
    [Display(Name = "Адрес сайта")]
    public string Url { get; set; }

    public int? SiteNetworkId { get; set; }

    public string SiteNetworkName { get; set; }

    public int? TownId { get; set; }

    public string TownName { get; set; }

    public string TownCountryName { get; set; }

    public string MicroregionName { get; set; }

    public string CityType { get; set; }

    /// <summary>
    /// Non-nullable unlike TownId, so an unset microregion reads 0.
    /// </summary>
    public int MicroregionId { get; set; }

    public string Description { get; set; }

    public string AirportName { get; set; }

    public string ProjectNameForSite { get; set; }

    public string ProjectNameLegal { get; set; }

    public string Ages { get; set; }

    public string LicenceName { get; set; }

    public string Robots { get; set; }

    public string SitemapExpressions { get; set; }

    public string SitemapExclusion { get; set; }

    public string PhysicalAdress { get; set; }

    public string LegalAdress { get; set; }

    public string RequireDetails { get; set; }

    public string Email { get; set; }

    public string MailWebMaster { get; set; }

    public string DefaultPhone { get; set; }

    public string DefaultDeliveryPhone { get; set; }

    public string YaMetrika { get; set; }

    public string MetaYandex { get; set; }

    public string MetaGoogle { get; set; }

    public string ReCaptchaSiteKey { get; set; }

    public string ReCaptchaSecretKey { get; set; }

    public int? RoistatClassId { get; set; }

    public DateTime CreatedOn { get; set; }

    public string CreatedByName { get; set; }

    /// <summary>
    /// Not initialised, so the photo list stays null until something fills it.
    /// </summary>
    public List<PhotoDto> Photos { get; set; }
}

/// <summary>
///     Сайт для сайтов сети: его поля, пустые поля - из сети сайтов
/// </summary>
public class SiteDto : SiteContentDto
{
    public string WorkTimeDisp { get; set; }

    public bool UseCanonical { get; set; }
}

public class SiteNetworkDto : SiteContentDto
{
    public string Name { get; set; }
}

/// <summary>
///     Сайт в группе (сети) сайтов
/// </summary>
public class SiteInSiteGroupDto : BaseDto
{
    public string Url { get; set; }

    public int? TownId { get; set; }

    public string TownName { get; set; }
}

/// <summary>
///     Справочник сайтов группы (сети) сайтов
/// </summary>
public class SiteDictionaryDto
{
    public int SiteNetworkId { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Starts empty, so a network with no sites gives an empty list rather than null.
    /// </summary>
    public List<SiteInSiteGroupDto> Sites { get; set; } = new();
}

/// <summary>
///     Карта сайта: адреса страниц сайта от его корня
/// </summary>
public class SitemapDto
{
    public int SiteId { get; set; }

    public string SiteUrl { get; set; }

    /// <summary>
    /// Carries the site's canonical flag next to the urls, so sitemap output has both without
    /// loading the site.
    /// </summary>
    public bool UseCanonical { get; set; }

    /// <summary>
    /// Starts empty; a sitemap with no pages holds an empty list, not null.
    /// </summary>
    public List<string> Urls { get; set; } = new();
}

public class SiteFilterDto : BaseFilterDto
{
    public List<int> SiteNetworkIds { get; set; }

    public List<int> Towns { get; set; }

    public List<int> CityTypes { get; set; }
}
