/*
 * Forwards external form events to the back office by posting them as JSON and reports whether the
 * post succeeded.
 */
using System.Net.Http.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.DTO.ExternalEvent;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Заявки форм Tilda уходят в бэк-офис (настройка BackOffice:Url) методами api/TildaEvent/Delivery и api/TildaEvent/Common
/// </summary>
public class ExternalEventHelper(HttpClient httpClient, IConfiguration configuration, ILogger<ExternalEventHelper> logger) : IExternalEventHelper
{
    public Task<bool> GetDeliveryEventBack(TildaEventDto dto) => Send("api/TildaEvent/Delivery", dto);

    public Task<bool> GetEventBack(PostTildaEventDto dto) => Send("api/TildaEvent/Common", dto);

    private async Task<bool> Send<T>(string method, T dto)
    {
        // Read on each call, so a missing setting fails every send with an error log rather than
        // at startup.
        var url = configuration["BackOffice:Url"];
        if (string.IsNullOrEmpty(url))
        {
            logger.LogError("BackOffice:Url is not set");
            return false;
        }

        try
        {
            // The trailing slash is normalised so the relative method path is appended to the
            // whole base path rather than replacing its last segment.
            using var response = await httpClient.PostAsJsonAsync(new Uri(new Uri(url.TrimEnd('/') + "/"), method), dto);
            // A refused post is logged with status and body and returns false.
            if (!response.IsSuccessStatusCode)
                logger.LogWarning("Back office refused {Method}: {Status} {Body}", method, (int)response.StatusCode, await response.Content.ReadAsStringAsync());

            return response.IsSuccessStatusCode;
        }
        catch (Exception e) when (e is HttpRequestException or TaskCanceledException)
        {
            // Only network errors and cancellations are caught; other exceptions reach the caller.
            logger.LogError(e, "Back office is unreachable at {Url}", url);
            return false;
        }
    }
}
