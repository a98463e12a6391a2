using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface ISiteHelper
{
    /// <summary>Сайт и Id его сети (группы сайтов)</summary>
    Task<(Site, int?)> GetSiteAndSiteGroup(int? siteId);
}
