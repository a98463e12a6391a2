namespace CALVIREL.Common.Services.Interfaces
{
    /// <summary>
    ///     Кеш приложения
    /// </summary>
    public interface ICacheService
    {
        T Get<T>(string key);

        void Set(string key, object value);

        void Remove(string key);
    }
}

namespace HBP.Common.Services.Interfaces
{
    /// <summary>
    ///     Тот же кеш приложения под именем, которое импортирует SiteController
    /// </summary>
    public interface ICacheService : CALVIREL.Common.Services.Interfaces.ICacheService
    {
    }
}
