using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using AutoMapper;
using NHibernate.Linq;
using TALDAREN.API.Core.Extensions;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.DTO;

namespace TALDAREN.API.Core.Helpers;

/// <summary>
///     Данные для грида в духе Kendo DataSourceRequest: фильтры (условия по пути свойства, через И),
///     сортировки по пути свойства ("Site.Town.Name"), страница
/// </summary>
public class KendoHelper(IMapper mapper) : IKendoHelper
{
    public async Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request)
    {
        var (page, total) = await ApplyRequestAsync(Filter(query, request), request, CancellationToken.None);
        var list = await page.ToListAsync();
        return (list.MapToListOf<TDto>(mapper), total);
    }

    public async Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request,
        Expression<Func<T, T>> selector, IEnumerable<KendoSelectorData> selectorData = null, CancellationToken cancellationToken = default)
    {
        query = Filter(query, request);
        var (page, total) = await ApplyRequestAsync(query, request, cancellationToken);
        var list = await page.Select(selector).ToListAsync(cancellationToken);

        // дополнительные выборки: свойство записей страницы берётся из отдельного запроса по их Id
        var idProperty = typeof(T).GetProperty("Id");
        foreach (var data in list.Count > 0 && idProperty?.PropertyType == typeof(int) ? selectorData ?? [] : [])
        {
            var ids = list.ConvertAll(e => (int)idProperty.GetValue(e)!);
            var parameter = Expression.Parameter(typeof(T), "e");
            var inPage = Expression.Lambda<Func<T, bool>>(
                Expression.Call(Expression.Constant(ids), typeof(List<int>).GetMethod(nameof(List<int>.Contains))!, Expression.Property(parameter, idProperty)),
                parameter);
            var extra = (await query.Where(inPage).Select((Expression<Func<T, T>>)data.Selector).ToListAsync(cancellationToken))
                .ToDictionary(e => (int)idProperty.GetValue(e)!);
            var property = typeof(T).GetProperty(data.PropertyName)!;
            foreach (var item in list)
            {
                if (extra.TryGetValue((int)idProperty.GetValue(item)!, out var source))
                    property.SetValue(item, property.GetValue(source));
            }
        }

        return (list.MapToListOf<TDto>(mapper), total);
    }

    private static IQueryable<T> Filter<T>(IQueryable<T> query, DataSourceRequest request)
    {
        foreach (var filter in request?.Filters ?? [])
        {
            query = query.Where(CreateFilter<T>(filter));
        }

        return query;
    }

    /// <summary>Число записей, сортировки и страница запроса</summary>
    private static async Task<(IQueryable<T> page, int total)> ApplyRequestAsync<T>(IQueryable<T> query, DataSourceRequest request,
        CancellationToken cancellationToken)
    {
        request ??= new DataSourceRequest();

        var total = await query.CountAsync(cancellationToken);

        var sorted = false;
        foreach (var sort in request.Sorts ?? [])
        {
            query = OrderBy(query, sort, sorted);
            sorted = true;
        }

        if (request.PageSize > 0)
        {
            query = query.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize);
        }

        return (query, total);
    }

    private static IQueryable<T> OrderBy<T>(IQueryable<T> query, SortDescriptor sort, bool thenBy)
    {
        var parameter = Expression.Parameter(typeof(T), "e");
        var member = GetMember(parameter, sort.Member);
        var method = (thenBy ? "ThenBy" : "OrderBy") + (sort.SortDirection == SortDirection.Desc ? "Descending" : string.Empty);

        var call = Expression.Call(typeof(Queryable), method, [typeof(T), member.Type], query.Expression,
            Expression.Quote(Expression.Lambda(member, parameter)));
        return query.Provider.CreateQuery<T>(call);
    }

    private static Expression<Func<T, bool>> CreateFilter<T>(FilterDescriptor filter)
    {
        var parameter = Expression.Parameter(typeof(T), "e");
        var member = GetMember(parameter, filter.Member);
        var value = Expression.Constant(ConvertValue(filter.Value, member.Type), member.Type);
        var text = member.Type == typeof(string) ? member : Expression.Call(member, nameof(ToString), Type.EmptyTypes);

        Expression body = filter.Operator?.ToLowerInvariant() switch
        {
            "eq" or null => Expression.Equal(member, value),
            "neq" => Expression.NotEqual(member, value),
            "lt" => Expression.LessThan(member, value),
            "lte" => Expression.LessThanOrEqual(member, value),
            "gt" => Expression.GreaterThan(member, value),
            "gte" => Expression.GreaterThanOrEqual(member, value),
            "isnull" => Expression.Equal(member, Expression.Constant(null, member.Type)),
            "isnotnull" => Expression.NotEqual(member, Expression.Constant(null, member.Type)),
            "contains" => StringCall(text, nameof(string.Contains), filter.Value),
            "doesnotcontain" => Expression.Not(StringCall(text, nameof(string.Contains), filter.Value)),
            "startswith" => StringCall(text, nameof(string.StartsWith), filter.Value),
            "endswith" => StringCall(text, nameof(string.EndsWith), filter.Value),
            _ => throw new ArgumentException($"Неизвестный оператор фильтра: {filter.Operator}")
        };

        return Expression.Lambda<Func<T, bool>>(body, parameter);
    }

    private static Expression StringCall(Expression text, string method, object value) =>
        Expression.Call(text, typeof(string).GetMethod(method, [typeof(string)])!, Expression.Constant(ValueText(value) ?? string.Empty));

    private static Expression GetMember(Expression parameter, string path)
    {
        return path.Split('.').Aggregate(parameter, (expression, name) =>
        {
            var property = expression.Type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                           ?? throw new ArgumentException($"Нет свойства {name} у {expression.Type.Name}");
            return Expression.Property(expression, property);
        });
    }

    private static string ValueText(object value) => value switch
    {
        null => null,
        JsonElement { ValueKind: JsonValueKind.Null } => null,
        JsonElement { ValueKind: JsonValueKind.String } element => element.GetString(),
        JsonElement element => element.GetRawText(),
        _ => Convert.ToString(value, CultureInfo.InvariantCulture)
    };

    private static object ConvertValue(object value, Type type)
    {
        var text = ValueText(value);
        var targetType = Nullable.GetUnderlyingType(type) ?? type;

        if (text == null)
            return null;
        if (targetType.IsEnum)
            return Enum.Parse(targetType, text, true);
        if (targetType == typeof(DateTime))
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        if (targetType == typeof(Guid))
            return Guid.Parse(text);

        return Convert.ChangeType(text, targetType, CultureInfo.InvariantCulture);
    }
}
