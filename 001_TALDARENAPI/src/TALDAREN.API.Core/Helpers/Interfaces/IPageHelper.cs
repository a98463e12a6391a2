using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Helpers.Interfaces;

public interface IPageHelper
{
    /// <summary>Адрес страницы на сайте (от корня сайта)</summary>
    string GetPageUrl(Page page);
}
