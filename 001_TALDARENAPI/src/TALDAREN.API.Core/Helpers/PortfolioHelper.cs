/*
 * Filters portfolio cases by site and network and lists the visible cases shown on one site. These
 * are the site's own cases plus its network's cases that have no site, and every returned DTO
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

public class PortfolioHelper(IRepository<Portfolio> portfolioRepository, IRepository<Site> siteRepository, IMapper mapper) : IPortfolioHelper
{
    public IQueryable<Portfolio> GetFilteredQuery(IQueryable<Portfolio> query, PortfolioFilterDto filter)
    {
        // The null-conditional makes a null filter compare as false, so a null filter or zero ids
        // leave the query unchanged. When both ids are given, both conditions must hold.
        if (filter?.SiteId > 0)
            query = query.Where(e => e.Site.Id == filter.SiteId);
        if (filter?.SiteNetworkId > 0)
            query = query.Where(e => e.SiteNetwork.Id == filter.SiteNetworkId);
        return query;
    }

    /// <summary>Кейсы сайта и кейсы его сети без сайта, новые первыми; SiteId у всех - <paramref name="siteId" /></summary>
    public async Task<List<PortfolioDto>> GetAllMapped(int siteId)
    {
        var site = await siteRepository.GetByIdAsync(siteId);
        if (site == null)
            return [];

        var siteNetworkId = site.SiteNetworkId ?? 0;
        // A site without a network uses 0 here. Ties on DateFinish are ordered by newest Id, and
        // Parent is fetched in the same query for the mapping.
        var portfolios = await portfolioRepository.Query()
            .Where(e => e.IsVisible && (e.Site.Id == siteId || (e.Site == null && e.SiteNetwork.Id == siteNetworkId)))
            .Fetch(e => e.Parent)
            .OrderByDescending(e => e.DateFinish).ThenByDescending(e => e.Id)
            .ToListAsync();

        var result = portfolios.MapToListOf<PortfolioDto>(mapper);
        // Network-wide cases have no site of their own, so SiteId is overwritten to present them
        // as belonging to the requested site.
        result.ForEach(dto => dto.SiteId = siteId);
        return result;
    }
}
