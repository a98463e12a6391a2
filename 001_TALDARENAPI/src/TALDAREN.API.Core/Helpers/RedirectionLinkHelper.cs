/*
 * Filters redirection links to a single Id when it is above zero, and otherwise leaves the query
 * unchanged.
 */
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.DTO.RedirectionLink;

namespace TALDAREN.API.Core.Helpers;

public class RedirectionLinkHelper : IRedirectionLinkHelper
{
    public IQueryable<RedirectionLink> GetFilteredQuery(IQueryable<RedirectionLink> query, RedirectionLinkFilter filter) =>
        filter?.Id > 0 ? query.Where(e => e.Id == filter.Id) : query;
}
