using System.Reflection;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using TALDAREN.API.Core.Attributes;
using TALDAREN.API.Core.Enums;
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Core.Extensions;

public static class ModelStateExtensions
{
    /// <summary>
    ///     (true, "") для валидной модели, иначе (false, тексты ошибок); <paramref name="haveSiteGroup" /> - запись сети:
    ///     ошибки полей сущности с типом SiteGroupId, SiteId и None не учитываются (связи строятся потом)
    /// </summary>
    public static (bool, string) ValidateModel<T, TDto>(this ModelStateDictionary modelState, TDto dto, bool haveSiteGroup) where T : BaseModel
    {
        if (haveSiteGroup)
        {
            foreach (var (key, value) in modelState.Where(e => e.Value?.Errors.Count > 0))
            {
                var fieldType = typeof(T).GetProperty(key)?.GetCustomAttribute<SiteAndSitegroupAttribute>()?.FieldType;
                if (fieldType is SiteAndSitegroupFieldType.SiteGroupId or SiteAndSitegroupFieldType.SiteId or SiteAndSitegroupFieldType.None)
                    value.Errors.Clear();
            }
        }

        var errors = modelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).ToList();
        return (errors.Count == 0, string.Join(Environment.NewLine, errors));
    }
}
