/*
 * Implements IRepository by forwarding every call to the single NHibernate ISession passed to the
 * constructor. Repositories built on the same session share its identity map and unit of work.
 * These methods only queue changes in the session, and nothing in this class flushes them.
 */
using NHibernate;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;

namespace TALDAREN.API.Core.Repository;

/// <summary>
///     Репозиторий над сессией NHibernate запроса; изменения фиксирует CloseSessionFilter (ISession.Commit)
/// </summary>
public class Repository<T>(ISession session) : IRepository<T> where T : BaseModel
{
    public IQueryable<T> Query() => session.Query<T>();

    /// <summary>
    /// Returns a query rather than an entity, so callers can still project or eager-load before it
    /// runs.
    /// </summary>
    public IQueryable<T> Query(int id) => session.Query<T>().Where(e => e.Id == id);

    /// <summary>
    /// A null id returns null without touching the session; otherwise ISession.Get returns the
    /// entity, or null when no row has that id.
    /// </summary>
    public async Task<T> GetByIdAsync(int? id, CancellationToken cancellationToken = default) =>
        id == null ? null : await session.GetAsync<T>(id.Value, cancellationToken);

    public Task SaveAsync(T entity, CancellationToken cancellationToken = default) => session.SaveAsync(entity, cancellationToken);

    public Task SaveOrUpdateAsync(T entity, CancellationToken cancellationToken = default) => session.SaveOrUpdateAsync(entity, cancellationToken);

    public Task UpdateAsync(T entity, CancellationToken cancellationToken = default) => session.UpdateAsync(entity, cancellationToken);

    public Task DeleteAsync(T entity, CancellationToken cancellationToken = default) => session.DeleteAsync(entity, cancellationToken);

    public Task<T> MergeAsync(T entity, CancellationToken cancellationToken = default) => session.MergeAsync(entity, cancellationToken);

    public ISession GetSession() => session;
}
