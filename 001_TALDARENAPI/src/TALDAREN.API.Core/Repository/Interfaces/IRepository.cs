/*
 * Generic data-access contract: LINQ queries over T, lookup by id, and NHibernate save, update,
 * delete and merge, with the ISession itself exposed for work the other members don't cover.
 */
using NHibernate;

namespace TALDAREN.API.Core.Repository.Interfaces;

public interface IRepository<T>
{
    IQueryable<T> Query();

    IQueryable<T> Query(int id);

    Task<T> GetByIdAsync(int? id, CancellationToken cancellationToken = default);

    Task SaveAsync(T entity, CancellationToken cancellationToken = default);

    Task SaveOrUpdateAsync(T entity, CancellationToken cancellationToken = default);

    Task UpdateAsync(T entity, CancellationToken cancellationToken = default);

    Task DeleteAsync(T entity, CancellationToken cancellationToken = default);

    Task<T> MergeAsync(T entity, CancellationToken cancellationToken = default);

    ISession GetSession();
}
