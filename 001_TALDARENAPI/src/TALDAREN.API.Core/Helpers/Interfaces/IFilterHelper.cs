/*
 * Narrows a query of T by the conditions of a TFilter object.
 */
namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface IFilterHelper<T, in TFilter>
{
    IQueryable<T> GetFilteredQuery(IQueryable<T> query, TFilter filter);
}
