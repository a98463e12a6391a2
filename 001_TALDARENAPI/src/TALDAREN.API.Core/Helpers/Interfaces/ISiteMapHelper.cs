using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Builds the sitemap of a site.
/// </summary>
public interface ISiteMapHelper
{
    /// <summary>Карта сайта: адреса его страниц и страниц его сети, без исключений карты сайта, с её дополнительными адресами</summary>
    Task<SitemapDto> GetSitemapDto(int siteId);
}
