/*
 * Narrows semantic core queries by keyword substring, subcluster, cluster, pipeline status, way
 * type and frequency category. Each condition is added only when it is set, and all of them
 * combine with AND.
 */
using CALVIREL.Common.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class SemanticCoreHelper : ISemanticCoreHelper
{
    public IQueryable<BackOfficeSemanticCore> GetFilteredQuery(IQueryable<BackOfficeSemanticCore> query, SemanticCoreFilterDto filter)
    {
        if (filter == null)
            return query;

        if (!string.IsNullOrWhiteSpace(filter.Keywords))
        {
            // Lowering both sides makes the match case-insensitive, and the trim ignores
            // surrounding blanks: " Repair " matches "Car repair quote".
            var keywords = filter.Keywords.Trim().ToLower();
            query = query.Where(s => s.Keywords.ToLower().Contains(keywords));
        }

        if (filter.SeoSubClusters.NeedFiltering())
            query = query.Where(s => filter.SeoSubClusters.Contains(s.SeoSubClusterId.Value));

        // The cluster is reached through the core's subcluster.
        if (filter.SeoClusters.NeedFiltering())
            query = query.Where(s => filter.SeoClusters.Contains(s.SeoSubCluster.SeoClusterId.Value));

        if (filter.PipelineStatuses.NeedFiltering())
            query = query.Where(s => filter.PipelineStatuses.Contains(s.PipelineStatusId.Value));

        if (filter.WayTypes.NeedFiltering())
            query = query.Where(s => filter.WayTypes.Contains(s.WayTypeId.Value));

        if (filter.FrequencyCategories.NeedFiltering())
            query = query.Where(s => filter.FrequencyCategories.Contains(s.FrequencyCategory.Value));

        return query;
    }
}
