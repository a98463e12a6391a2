/*
 * Narrows a transport-model photo query by model id, sites and site networks. Each id list is
 * merged with its single-id counterpart; for example, SiteIds [3] and SiteId 7 give [3, 7]. A null
 * filter returns the query unchanged.
 */
using CALVIREL.Common.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class TransportModelPhotoHelper : ITransportModelPhotoHelper
{
    public IQueryable<TransportModelPhoto> GetFilteredQuery(IQueryable<TransportModelPhoto> query, TransportModelFilterDto filter)
    {
        if (filter == null)
            return query;

        if (filter.EntityId > 0)
            query = query.Where(p => p.TransportModelId == filter.EntityId);

        // A null list counts as empty, and a single id is added only when it is above zero.
        var siteIds = (filter.SiteIds ?? []).Concat(filter.SiteId > 0 ? [filter.SiteId.Value] : []).ToList();
        if (siteIds.NeedFiltering())
            query = query.Where(p => siteIds.Contains(p.SiteId.Value));

        var siteNetworkIds = (filter.SiteNetworkIds ?? []).Concat(filter.SiteNetworkId > 0 ? [filter.SiteNetworkId.Value] : []).ToList();
        if (siteNetworkIds.NeedFiltering())
            query = query.Where(p => siteNetworkIds.Contains(p.SiteNetworkId.Value));

        return query;
    }
}
