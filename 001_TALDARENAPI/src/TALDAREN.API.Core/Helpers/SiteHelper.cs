using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;

namespace TALDAREN.API.Core.Helpers;

public class SiteHelper(IRepository<Site> siteRepository) : ISiteHelper
{
    public async Task<(Site, int?)> GetSiteAndSiteGroup(int? siteId)
    {
        var site = await siteRepository.GetByIdAsync(siteId);
        return (site, site?.SiteNetworkId);
    }
}
