/*
 * Finds the CacheKeys row for an entity type and method, and creates and saves one with a default
 * key when none exists, so callers get a row even on first use.
 */
using NHibernate.Linq;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using TALDAREN.API.Core.Services.Interfaces;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Ключи кеша хранятся в таблице CacheKeys (по ним сбрасывается кеш сущности); недостающий ключ создаётся
/// </summary>
public class CacheKeysService(IRepository<CacheKeys> cacheKeysRepository) : ICacheKeysService
{
    private const string BySitesMethod = "BySites";

    /// <summary>
    /// Example: GetCacheKeys(Transport, "List") defaults the key to "Transport_List".
    /// </summary>
    public Task<CacheKeys> GetCacheKeys(EntityType type, string method) => GetOrCreate(type, method, $"{type}_{method}");

    /// <summary>
    /// The doubled braces leave a literal {0} in the template: type Transport gives
    /// "Transport_BySites_{0}".
    /// </summary>
    public Task<CacheKeys> GetCacheKeysBySites(EntityType type) => GetOrCreate(type, BySitesMethod, $"{type}_{BySitesMethod}_{{0}}");

    private async Task<CacheKeys> GetOrCreate(EntityType type, string method, string key)
    {
        // The key argument is used only when the row is created; an existing row's stored Key is
        // returned unchanged.
        var cacheKeys = await cacheKeysRepository.Query().FirstOrDefaultAsync(e => e.Type == type && e.Method == method);
        if (cacheKeys == null)
        {
            cacheKeys = new CacheKeys { Type = type, Method = method, Key = key };
            await cacheKeysRepository.SaveAsync(cacheKeys);
        }

        return cacheKeys;
    }
}
