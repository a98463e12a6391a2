/*
 * Narrows a SEO sub-cluster query to the filter's SEO cluster ids. With a null filter the
 * null-conditional check is not true, so the query comes back unchanged.
 */
using CALVIREL.Common.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class TaldarenSeoSubClusterHelper : ITaldarenSeoSubClusterHelper
{
    public IQueryable<TaldarenSeoSubCluster> GetFilteredQuery(IQueryable<TaldarenSeoSubCluster> query, TaldarenSeoSubClusterFilterDto filter)
    {
        if (filter?.SeoClusters.NeedFiltering() == true)
            query = query.Where(s => filter.SeoClusters.Contains(s.SeoClusterId.Value));

        return query;
    }
}
