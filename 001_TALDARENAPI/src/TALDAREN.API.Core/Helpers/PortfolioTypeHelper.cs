/*
 * Filters portfolio types by site and network and lists the types shown on one site: its own types
 * plus its network's types without a site. The list is ordered by name, and every returned DTO
 * carries the requested site's id.
 */
using AutoMapper;
using NHibernate.Linq;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class PortfolioTypeHelper(IRepository<PortfolioType> portfolioTypeRepository, IRepository<Site> siteRepository, IMapper mapper) : IPortfolioTypeHelper
{
    /// <summary>
    /// The null-conditional makes a null filter compare as false, so a null filter or zero ids
    /// leave the query unchanged.
    /// </summary>
    public IQueryable<PortfolioType> GetFilteredQuery(IQueryable<PortfolioType> query, PortfolioTypeFilterDto filter)
    {
        if (filter?.SiteId > 0)
            query = query.Where(e => e.Site.Id == filter.SiteId);
        if (filter?.SiteNetworkId > 0)
            query = query.Where(e => e.SiteNetwork.Id == filter.SiteNetworkId);
        return query;
    }

    /// <summary>Типы кейсов сайта и типы его сети без сайта, по имени; SiteId у всех - <paramref name="siteId" /></summary>
    public async Task<List<PortfolioTypeDto>> GetPortfolioTypesBySite(int siteId)
    {
        var site = await siteRepository.GetByIdAsync(siteId);
        if (site == null)
            return [];

        var siteNetworkId = site.SiteNetworkId ?? 0;
        // Unlike portfolio cases, types are not filtered by visibility. A site without a network
        // uses 0 for the network id.
        var types = await portfolioTypeRepository.Query()
            .Where(e => e.Site.Id == siteId || (e.Site == null && e.SiteNetwork.Id == siteNetworkId))
            .OrderBy(e => e.Name)
            .ToListAsync();

        var result = types.MapToListOf<PortfolioTypeDto>(mapper);
        result.ForEach(dto => dto.SiteId = siteId);
        return result;
    }
}
