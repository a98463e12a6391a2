using System.Globalization;
using Microsoft.Extensions.Configuration;
using TALDAREN.API.Core.Helpers.Interfaces;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Логи сайтов группы (сети) лежат в папке настройки Logs:Folder: {папка}/{Id группы}/log{ггггММдд}.txt (по файлу в день)
/// </summary>
public class LogHelper(IConfiguration configuration) : ILogHelper
{
    private readonly string _folder = configuration["Logs:Folder"] ?? "logs";

    public async Task<byte[]> GetLog(int siteGroup, string date)
    {
        if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
            return null;

        var path = Path.Combine(_folder, siteGroup.ToString(CultureInfo.InvariantCulture), $"log{day:yyyyMMdd}.txt");
        if (!File.Exists(path))
            return null;

        // Лог может дописываться в это время
        await using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        using var memory = new MemoryStream();
        await stream.CopyToAsync(memory);
        return memory.ToArray();
    }
}
