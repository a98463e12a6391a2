/*
 * Builds a site's sitemap URL list from its pages, its network's pages without a site and extra
 * address lines. Lines that match an exclusion pattern are removed. GetPageUrl normalizes page
 * URLs, and Coalesce picks the site's text or, if it is blank, the network's. Lines splits that
 * text into patterns.
 */
using System.Text.RegularExpressions;
using NHibernate.Linq;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Карта сайта: страницы сайта и общие страницы его сети (без сайта), без адресов, подходящих под строки исключений
///     (регулярные выражения, по строке; у сайта либо у сети), и со строками дополнительных адресов (выражений) сайта либо сети
/// </summary>
public class SiteMapHelper(IRepository<Site> siteRepository, IRepository<Page> pageRepository, IPageHelper pageHelper) : ISiteMapHelper
{
    public async Task<SitemapDto> GetSitemapDto(int siteId)
    {
        var site = await siteRepository.Query().Fetch(s => s.SiteNetwork).FirstOrDefaultAsync(s => s.Id == siteId);
        if (site == null)
            return null;

        // A site without a network gets only its own pages.
        var pages = await pageRepository.Query()
            .Where(p => p.SiteId == siteId || (p.SiteId == null && site.SiteNetworkId != null && p.SiteNetworkId == site.SiteNetworkId))
            .ToListAsync();

        // The site's exclusions replace the network's rather than adding to them. Each line is an
        // unanchored case-insensitive pattern, so "^/admin" drops "/admin/users" and "tmp" drops
        // any URL containing it. A line that is not a valid pattern makes the Regex constructor
        // throw.
        var exclusions = Lines(Coalesce(site.SitemapExclusion, site.SiteNetwork?.SitemapExclusion))
            .Select(line => new Regex(line, RegexOptions.IgnoreCase)).ToList();
        // Extra lines join the page URLs before the exclusion check, so they can be excluded too.
        // Duplicates are removed, and the list is sorted with the default string comparer.
        var urls = pages.Select(pageHelper.GetPageUrl)
            .Concat(Lines(Coalesce(site.SitemapExpressions, site.SiteNetwork?.SitemapExpressions)))
            .Where(url => !exclusions.Any(exclusion => exclusion.IsMatch(url)))
            .Distinct()
            .OrderBy(url => url)
            .ToList();

        return new SitemapDto
        {
            SiteId = site.Id,
            SiteUrl = site.Url,
            UseCanonical = site.SiteNetwork?.UseCanonical ?? false,
            Urls = urls
        };
    }

    /// <summary>
    /// A value of only whitespace counts as unset.
    /// </summary>
    private static string Coalesce(string siteValue, string networkValue) => string.IsNullOrWhiteSpace(siteValue) ? networkValue : siteValue;

    /// <summary>
    /// Entries are trimmed, which also strips the carriage return left by Windows line breaks, and
    /// blank lines are dropped.
    /// </summary>
    private static IEnumerable<string> Lines(string text) =>
        (text ?? string.Empty).Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
}
