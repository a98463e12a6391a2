/*
 * Base for the API controllers: it wraps results and errors in a TaldarenApiResponse envelope and
 * validates incoming models. Ok maps the source object to the requested DTO type with AutoMapper,
 * unless it already is that type, and fills DataCount. BadRequest puts the error text in Message.
 * ValidateModel can clear binding errors on site fields, then runs the macro check and flattens
 * the remaining errors into one text.
 */
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using AutoMapper;
using TALDAREN.API.Core.Attributes;
using TALDAREN.API.Core.Enums;
using TALDAREN.API.Core.Models;
using TALDAREN.Common;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Newtonsoft.Json;
using ServiceMacros = TALDAREN.Common.Enums.ServiceMacrosBusPage;

namespace TALDAREN.API.Controllers;

/// <summary>
///     Базовый контроллер
/// </summary>
[Produces("application/json")]
[ProducesResponseType(typeof(TaldarenApiResponse<string>), 400)]
[ProducesResponseType(401)]
[ProducesResponseType(500)]
[Route("api/[controller]")]
[ApiController]
public class BaseController : ControllerBase
{
    protected IMapper Mapper { get; init; }

    #region Конструкторы

    public BaseController(IMapper mapper)
    {
        Mapper = mapper;
    }

    #endregion

    #region Отрисовка

    public override OkObjectResult Ok(object value)
    {
        // Every plain Ok(value) goes through the envelope with the value's own type, so no mapping
        // happens. A null value gives a null type, which returns Ok(null) without an envelope.
        return Ok(value, value?.GetType());
    }

    protected OkObjectResult Ok(object sourceObject, Type dtoType, int dataCount = 0)
    {
        if (sourceObject == null || dtoType == null)
            return base.Ok(null);

        // A non-zero dataCount wins. With 0, a list source reports its length (3 items give 3) and
        // any other object reports 0. Mapping uses the runtime type of the source.
        var result = new TaldarenApiResponse<object>
        {
            Code = HttpStatusCode.OK,
            Data = sourceObject.GetType() == dtoType
                ? sourceObject
                : Mapper.Map(sourceObject, sourceObject.GetType(), dtoType),
            DataCount = dataCount == 0 ? sourceObject is IList list ? list.Count : 0 : dataCount
        };

        return base.Ok(result);
    }

    /// <summary>
    /// Builds the same envelope as the Type overload, taking the target type as a type argument.
    /// PostFiltered passes the query total here, so DataCount can exceed the number of items sent.
    /// </summary>
    protected IActionResult Ok<T>(object sourceObject, int dataCount = 0)
    {
        if (sourceObject == null)
            return base.Ok(null);

        var result = new TaldarenApiResponse<object>
        {
            Code = HttpStatusCode.OK,
            Data = sourceObject.GetType() == typeof(T)
                ? sourceObject
                : Mapper.Map(sourceObject, sourceObject.GetType(), typeof(T)),
            DataCount = dataCount == 0
                ? sourceObject is IList list
                    ? list.Count
                    : 0
                : dataCount
        };

        return base.Ok(result);
    }

    public override BadRequestObjectResult BadRequest(object error)
    {
        // Any error object is serialized to JSON text, so Message is always a string.
        var errorApi = new TaldarenApiResponse<object>
        {
            Code = HttpStatusCode.BadRequest,
            Message = JsonConvert.SerializeObject(error)
        };
        return base.BadRequest(errorApi);
    }

    /// <summary>
    /// A string argument binds to this overload, so the text is kept as is and is not JSON-quoted.
    /// </summary>
    protected BadRequestObjectResult BadRequest(string error)
    {
        var errorApi = new TaldarenApiResponse<object>
        {
            Code = HttpStatusCode.BadRequest,
            Message = error
        };
        return base.BadRequest(errorApi);
    }

    #endregion

    /// <summary>
    ///     Возвращает true и пустую строку в случае, когда модель валидна, иначе - false и текст ошибок
    /// </summary>
    /// <param name="haveSiteGroup">Нужно ли мержить и проверять поля аннотации <see cref="SiteAndSitegroupAttribute"/> для сетевых ключей</param>
    protected static (bool, string) ValidateModel<T, TModel>(ModelStateDictionary modelStateDictionary, TModel modelObj, bool haveSiteGroup = false)
    where T : BaseModel
    {
        // Properties are found on T by ModelState key. Keys with no matching property, or
        // properties without the attribute, keep their errors. SiteGroupId, SiteId and None fields
        // are cleared and marked Valid, reference fields keep their errors, and an unknown field
        // type throws.
        if (haveSiteGroup)
        {
            //Удаляем из валидатора все ошибки по полям с типом SitegroupId и SiteId и None (ошибка), т.к потом простроим обратные связи
            foreach (var (key, value) in modelStateDictionary.Where(q => q.Value?.Errors is not null && q.Value.Errors.Any()))
            {
                var property = typeof(T).GetProperty(key);
                if (property == null)
                    continue;

                if (property.GetCustomAttribute(typeof(SiteAndSitegroupAttribute)) is not SiteAndSitegroupAttribute attribute)
                    continue;


                switch (attribute.FieldType)
                {
                    case (SiteAndSitegroupFieldType.SiteGroupReference):
                        break;
                    case (SiteAndSitegroupFieldType.SiteReference):
                        break;
                    case (SiteAndSitegroupFieldType.SiteGroupId):
                    case (SiteAndSitegroupFieldType.SiteId):
                    case (SiteAndSitegroupFieldType.None):
                        value?.Errors.Clear();
                        if (value != null) value.ValidationState = ModelValidationState.Valid;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        // The macro check runs after the clearing, so the error it adds is never removed.
        ValidateMacrosesFields<T, TModel>(modelStateDictionary, modelObj);

        if (modelStateDictionary.IsValid)
            return (true, string.Empty);

        var errorMessage = new StringBuilder();

        // Each remaining error message goes on its own line; a macro error may itself span several
        // lines.
        foreach (var error in modelStateDictionary.Where(q => q.Value?.Errors is not null && q.Value.Errors.Any()).SelectMany(value => value.Value.Errors))
        {
            errorMessage.AppendLine(error.ErrorMessage);
        }

        return (false, errorMessage.ToString());
    }

    /// <summary>
    /// Adds at most one ModelState error, under "macros error", with one line per offending
    /// property. Properties are chosen on T by attribute and read by the same name from the bound
    /// model. Only non-empty string values are checked.
    /// </summary>
    protected static void ValidateMacrosesFields<T, TModel>(ModelStateDictionary modelStateDictionary, TModel modelObj)
        where T : BaseModel
    {
        var errors = new StringBuilder();

        var typeT = typeof(T);
        var typeModel = typeof(TModel);
        var typeStateModelProperties = typeT.GetProperties().Where(info => info.GetCustomAttributes<AdditionMacrosAttribute>().Any())
            .ToList();

        if (!typeStateModelProperties.Any()) return;

        foreach (var info in typeStateModelProperties)
        {
            var typeModelProperty = typeModel.GetProperty(info.Name);
            if (typeModelProperty is null)
                continue;
            var typeModelReflectionValue = typeModelProperty.GetValue(modelObj) as string;

            if (string.IsNullOrEmpty(typeModelReflectionValue))
                continue;

            // An expression is a braced block with at least one %NAME% token (letters and
            // underscores) before a single pipe, and no further %, |, { or } in its plain text.
            // For example, "{Call %CITY% today|}" matches. Text without such a block is skipped.
            var expressionMatches = new Regex(@"\{(((?!\%)(?!\|)(?!\{)(?!\}).)*\%((?!\%)[a-zA-Z_])+\%((?!\%)(?!\|)(?!\{)(?!\}).)*)+\|((?!\%)(?!\|)(?!\{)(?!\}).)*\}").Matches(typeModelReflectionValue);

            if (expressionMatches.Count == 0)
                continue;

            var macrosesMatches = new Regex(@"\%((?!\%)[a-zA-Z_])+\%");

            // Collects every %NAME% token, percent signs included, from all matched expressions.
            // For example, "{%A% and %B%|x}" yields "%A%" and "%B%".
            var allMacroses = expressionMatches.Cast<Match>()
                .SelectMany(
                    expresiion =>
                        macrosesMatches.Matches(expresiion.Value)
                            .Cast<Match>(),
                    (expresiion, exp) => exp.Value)
                .ToList();

            if (!allMacroses.Any()) continue;

            var notExistMacroses = allMacroses.ToList();

            // Each domain on the attribute can only remove names. The service-macros domain
            // subtracts its known descriptions, and any other domain leaves the list unchanged. A
            // property with no service domain therefore reports every token it finds.
            notExistMacroses = info.GetCustomAttribute<AdditionMacrosAttribute>().ForDomains.Aggregate(notExistMacroses,
                (current, macrosType) =>
                    macrosType == typeof(ServiceMacros)
                        ? current.Except(GetAllServiceMacrosDescriptions()).ToList()
                        : current.ToList());

            if (!notExistMacroses.Any()) continue;

            var attribute = typeModelProperty.GetCustomAttribute(typeof(DisplayAttribute)) as DisplayAttribute;

            errors.AppendLine($"В тексте {attribute?.Name ?? string.Empty} " +
                              $"использованы недопустимые макросы: {string.Join(", ", notExistMacroses)}");
        }

        var resultError = errors.ToString();

        if (!string.IsNullOrEmpty(resultError))
            modelStateDictionary.AddModelError("macros error", resultError);
    }

    private static List<string> GetAllServiceMacrosDescriptions()
    {
        // Lists the allowed names by calling ToStringFast on every ServiceMacros value; the list
        // is rebuilt on each call.
        return Enum.GetValues(typeof(ServiceMacros))
            .Cast<ServiceMacros>()
            .Select(macros => global::TALDAREN.Common.Enums.ServiceMacrosBusPageExtensions.ToStringFast(macros)).ToList();
    }
}
