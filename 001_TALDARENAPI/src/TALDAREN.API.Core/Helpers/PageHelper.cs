using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Helpers;

public class PageHelper : IPageHelper
{
    public string GetPageUrl(Page page) => "/" + page.Url?.Trim('/');
}
