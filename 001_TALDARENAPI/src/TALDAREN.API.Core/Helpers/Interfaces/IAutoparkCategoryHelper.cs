using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers.Interfaces;

/// <summary>
/// Public listing of a site's autopark categories, with fallback to its network.
/// </summary>
public interface IAutoparkCategoryHelper
{
    /// <summary>Видимые категории сайта: его категории и категории его сети, которых сайт не переопределил (тот же Url), по SortId</summary>
    Task<List<AutoparkCategoryDto>> GetBySiteId(int siteId);
}
