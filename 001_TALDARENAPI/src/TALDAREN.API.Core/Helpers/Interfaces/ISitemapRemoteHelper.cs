using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Adds pages of a site to its sitemap at a given level.
/// </summary>
public interface ISitemapRemoteHelper
{
    /// <summary>
    ///     Добавляет в карту сайта узел страницы <paramref name="url" /> сайта <paramref name="site" /> на уровне <paramref name="level" />
    ///     (1 - сайт, 2 - раздел, 3 - страница раздела) с заголовком <paramref name="title" />
    /// </summary>
    Task AddNodeToSitemap(Site site, string url, int level, string title = "");
}
