/*
 * Adds a page node to the sitemap tree stored in SiteMapNode. Missing ancestors are created first,
 * down to the site's root node. AddNodeToSitemap reloads the site and splits the URL into path
 * segments, and AddNode recurses one level up per missing ancestor. Each new node goes after its
 * siblings. When anything was created, every cached key of type SiteMapNode is removed.
 */
using CALVIREL.Common.Services.Interfaces;
using NHibernate.Linq;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Карта сайтов в дереве SiteMapNode: узел сайта (уровень 1, ссылка https://{сайт}), под ним разделы (уровень 2),
///     под разделом его страницы (уровень 3); ссылка узла - https://{сайт}/{url}
/// </summary>
public class SitemapRemoteHelper(
    IRepository<SiteMapNode> siteMapNodeRepository,
    IRepository<Site> siteRepository,
    IRepository<CacheKeys> cacheKeysRepository,
    ICacheService cacheService) : ISitemapRemoteHelper
{
    public async Task AddNodeToSitemap(Site site, string url, int level, string title = "")
    {
        // The site is reloaded by Id. A null site, an Id of zero or less, or an empty Url does
        // nothing.
        site = site is { Id: > 0 } ? await siteRepository.GetByIdAsync(site.Id) : null;
        if (site == null || string.IsNullOrEmpty(site.Url))
            return;

        // Empty segments are dropped, so "/a//b/" gives [a, b], and the level is raised to at
        // least 1.
        var segments = (url ?? string.Empty).Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();
        if (await AddNode(site, segments, Math.Max(level, 1), title))
        {
            // дерево меню закешировано по ключам SiteMapNode
            foreach (var key in await cacheKeysRepository.Query().Where(e => e.Type == EntityType.SiteMapNode).Select(e => e.Key).ToListAsync())
                cacheService.Remove(key);
        }
    }

    /// <summary>Находит либо создаёт узел (и недостающих родителей); true - узел создан</summary>
    private async Task<bool> AddNode(Site site, List<string> segments, int level, string title)
    {
        var nodeUrl = $"https://{site.Url.Trim('/')}" + string.Concat(segments.Select(s => "/" + s));
        if (await siteMapNodeRepository.Query().AnyAsync(e => e.Url == nodeUrl))
            return false;

        SiteMapNode parent = null;
        // For level 3 with [a, b], the parent is [a] at level 2, and that node's parent is the
        // site node with no segments at level 1. Ancestors get an empty title, so they take their
        // last segment or the site URL.
        if (level > 1)
        {
            // родитель раздела - узел сайта, родитель страницы - узел её url без последнего сегмента
            var parentSegments = level == 2 ? [] : segments.Take(Math.Max(segments.Count - 1, 0)).ToList();
            await AddNode(site, parentSegments, level - 1, string.Empty);
            var parentUrl = $"https://{site.Url.Trim('/')}" + string.Concat(parentSegments.Select(s => "/" + s));
            // Read after AddNode so that a parent created just now is found.
            parent = await siteMapNodeRepository.Query().FirstOrDefaultAsync(e => e.Url == parentUrl);
        }

        // Nodes without a parent are siblings of a level-1 node, across all sites.
        var siblings = parent == null
            ? siteMapNodeRepository.Query().Where(e => e.Parent == null)
            : siteMapNodeRepository.Query().Where(e => e.Parent.Id == parent.Id);
        // The new node goes after the last sibling. With no siblings the maximum is null, -1 is
        // used, and the index is 0.
        var index = await siblings.Select(e => (int?)e.Index).MaxAsync() ?? -1;

        await siteMapNodeRepository.SaveAsync(new SiteMapNode
        {
            Title = string.IsNullOrEmpty(title) ? segments.LastOrDefault() ?? site.Url : title,
            Url = nodeUrl,
            Parent = parent,
            Index = index + 1,
            Visible = true
        });

        return true;
    }
}
