using Microsoft.Extensions.Caching.Memory;

namespace TALDAREN.API.Core.Services;

/// <summary>
///     Кеш в памяти процесса; служит обоим интерфейсам ICacheService (CALVIREL и HBP)
/// </summary>
public class MemoryCacheService(IMemoryCache memoryCache) : HBP.Common.Services.Interfaces.ICacheService
{
    public T Get<T>(string key) => memoryCache.TryGetValue(key, out var value) && value is T result ? result : default;

    public void Set(string key, object value) => memoryCache.Set(key, value);

    public void Remove(string key) => memoryCache.Remove(key);
}
