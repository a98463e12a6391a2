using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Grid filtering of portfolio types, and the types of a site.
/// </summary>
public interface IPortfolioTypeHelper : IFilterHelper<PortfolioType, PortfolioTypeFilterDto>
{
    /// <summary>Типы кейсов сайта и его сети</summary>
    Task<List<PortfolioTypeDto>> GetPortfolioTypesBySite(int siteId);
}
