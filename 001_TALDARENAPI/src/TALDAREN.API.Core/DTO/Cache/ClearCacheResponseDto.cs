namespace TALDAREN.DTO.Cache;

/// <summary>
///     Сброс кеша по шаблону ключа (<see cref="CacheKey" />, {0} - Id сайта) для сайта либо для всех сайтов сети
/// </summary>
public class ClearCacheResponseDto
{
    public string CacheKey { get; set; }

    public int? SiteId { get; set; }

    public int? SiteNetworkId { get; set; }
}
