/*
 * Loads the autopark categories shown on a site, merging the site's own categories with those of
 * its network.
 */
using AutoMapper;
using NHibernate.Linq;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class AutoparkCategoryHelper(IMapper mapper, IRepository<AutoparkCategory> autoparkCategoryRepository, IRepository<Site> siteRepository)
    : IAutoparkCategoryHelper
{
    public async Task<List<AutoparkCategoryDto>> GetBySiteId(int siteId)
    {
        // Null when the site is missing or has no network, which turns off the network branch of
        // the next query.
        var siteNetworkId = await siteRepository.Query().Where(s => s.Id == siteId).Select(s => s.SiteNetworkId).FirstOrDefaultAsync();
        var categories = await autoparkCategoryRepository.Query()
            .Where(c => c.Site.Id == siteId || (siteNetworkId != null && c.Site == null && c.SiteNetworkId == siteNetworkId))
            .ToListAsync();

        // категория сайта переопределяет категорию сети с тем же адресом, скрытая в том числе
        var siteUrls = categories.Where(c => c.Site != null).Select(c => c.Url).ToHashSet();
        // Example: the network has visible urls a and b, the site has a hidden a; site urls {a}
        // drop the network a, IsVisible drops the hidden site a, so only b remains, ordered by
        // SortId with nulls last, then by name.
        return categories
            .Where(c => c.IsVisible && (c.Site != null || !siteUrls.Contains(c.Url)))
            .OrderBy(c => c.SortId ?? int.MaxValue).ThenBy(c => c.Name)
            .MapToListOf<AutoparkCategoryDto>(mapper);
    }
}
