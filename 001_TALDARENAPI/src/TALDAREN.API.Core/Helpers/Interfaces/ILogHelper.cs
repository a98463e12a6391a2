namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Returns the stored log files of a site group.
/// </summary>
public interface ILogHelper
{
    /// <summary>Файл лога сайтов группы (сети) за дату; null, если лога нет</summary>
    Task<byte[]> GetLog(int siteGroup, string date);
}
