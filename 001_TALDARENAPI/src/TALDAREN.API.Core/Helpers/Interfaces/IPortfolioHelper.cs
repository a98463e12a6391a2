using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Grid filtering of portfolio cases, and the cases shown on a site.
/// </summary>
public interface IPortfolioHelper : IFilterHelper<Portfolio, PortfolioFilterDto>
{
    /// <summary>Видимые кейсы сайта и его сети для сайта</summary>
    Task<List<PortfolioDto>> GetAllMapped(int siteId);
}
