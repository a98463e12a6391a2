using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Services.Interfaces;

public interface ICacheKeysService
{
    /// <summary>Ключ кеша метода <paramref name="method" /> для сущности <paramref name="type" /></summary>
    Task<CacheKeys> GetCacheKeys(EntityType type, string method);

    /// <summary>Шаблон ключа кеша сущности по сайтам: {0} - Id сайта</summary>
    Task<CacheKeys> GetCacheKeysBySites(EntityType type);
}
