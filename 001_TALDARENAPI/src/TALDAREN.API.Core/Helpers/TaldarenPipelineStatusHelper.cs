/*
 * Narrows a pipeline-status query by the filter's pipeline ids and by pipeline type. A null filter
 * returns the query unchanged, and each condition is added with its own Where, so both must hold.
 */
using CALVIREL.Common.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

public class TaldarenPipelineStatusHelper : ITaldarenPipelineStatusHelper
{
    public IQueryable<TaldarenPipelineStatus> GetFilteredQuery(IQueryable<TaldarenPipelineStatus> query, TaldarenPipelineStatusFilterDto filter)
    {
        if (filter == null)
            return query;

        if (filter.Pipelines.NeedFiltering())
            query = query.Where(s => filter.Pipelines.Contains(s.PipelineId.Value));

        if (filter.Type.HasValue)
            query = query.Where(s => s.Pipeline.Type == filter.Type.Value);

        return query;
    }
}
