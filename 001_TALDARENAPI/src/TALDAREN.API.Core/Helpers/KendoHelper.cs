/*
 * Turns a grid request into a filtered, sorted and paged result plus a total count, working on
 * either a database query or an in-memory list. Every public overload runs Filter first.
 * ApplyRequestAsync or SortAndPage then counts the filtered rows and applies sorts and Skip/Take,
 * so the total reflects the filters but not the paging. Filters and sorts are built as expression
 * trees from dotted property paths in GetMember, which can substitute a selector expression for a
 * named field. The projecting overload with Expression<Func<T, T>> then runs one extra query per
 * entity-to-entity selector to fill those fields on the page's rows.
 */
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
    /// <summary>
    /// Materializes the whole entity page and then maps it to TDto; CancellationToken.None is
    /// passed, so this overload cannot be cancelled.
    /// </summary>
    public async Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request)
    {
        var (page, total) = await ApplyRequestAsync(Filter(query, request), request, CancellationToken.None);
        var list = await page.ToListAsync();
        return (list.MapToListOf<TDto>(mapper), total);
    }

    public async Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(IQueryable<T> query, DataSourceRequest request,
        Expression<Func<T, T>> selector, IEnumerable<KendoSelectorData> selectorData = null, CancellationToken cancellationToken = default)
    {
        // The filtered query is kept because LoadSelectedMembers reuses it to fetch extra fields
        // for exactly the same rows.
        query = Filter(query, request, selectorData);
        var (page, total) = await ApplyRequestAsync(query, request, cancellationToken, selectorData);
        // The selector limits which columns are read; fields it leaves empty can be filled by the
        // selectorData loaders next.
        var list = await page.Select(selector).ToListAsync(cancellationToken);
        // Must run after the page is materialized, because it needs the Ids of the rows on the
        // page.
        await LoadSelectedMembers(query, list, selectorData, cancellationToken);
        return (list.MapToListOf<TDto>(mapper), total);
    }

    public async Task<(List<TResult> data, int total)> ToDataSourceResultAsync<T, TResult>(IQueryable<T> query, DataSourceRequest request,
        Expression<Func<T, TResult>> selector, IEnumerable<KendoSelectorData> selectorData)
    {
        // The selector projects straight into TResult, so the mapper is not used; here
        // selectorData only affects how filter and sort paths are resolved.
        var (page, total) = await ApplyRequestAsync(Filter(query, request, selectorData), request, CancellationToken.None, selectorData);
        return (await page.Select(selector).ToListAsync(), total);
    }

    /// <summary>
    /// nullSafe is true for lists in memory, so a null reference along a path yields null instead
    /// of throwing.
    /// </summary>
    public Task<(List<TDto> data, int total)> ToDataSourceResultAsync<T, TDto>(List<T> list, DataSourceRequest request)
    {
        var filtered = Filter(list.AsQueryable(), request, null, true);
        // The count is taken on the filtered but unpaged sequence; the filter pipeline is
        // enumerated twice, once for the page and once for the count.
        return Task.FromResult((SortAndPage(filtered, request, null, true).ToList().MapToListOf<TDto>(mapper), filtered.Count()));
    }

    public Task<(List<T> data, int total)> ToDataSourceResultAsync<T>(List<T> list, DataSourceRequest request)
    {
        var filtered = Filter(list.AsQueryable(), request, null, true);
        return Task.FromResult((SortAndPage(filtered, request, null, true).ToList(), filtered.Count()));
    }

    /// <summary>
    ///     Поля выборки, заданные выражением сущность - сущность (например, коллекция): выбираются отдельным запросом
    ///     для записей страницы и переносятся в них по Id
    /// </summary>
    private static async Task LoadSelectedMembers<T>(IQueryable<T> query, List<T> list, IEnumerable<KendoSelectorData> selectorData, CancellationToken cancellationToken)
    {
        // Loaders match rows by an int Id property; with an empty page or no such Id, the loop
        // runs over nothing.
        var idProperty = typeof(T).GetProperty("Id");
        // Only selectors typed as entity-to-entity expressions act as loaders; the other selectors
        // only redirect filter and sort paths.
        foreach (var loader in list.Count > 0 && idProperty?.PropertyType == typeof(int) ? (selectorData ?? []).Where(s => s.Expression is Expression<Func<T, T>>) : [])
        {
            // PropertyName must name a public property of T; its value is copied from the loaded
            // row onto the page row.
            var property = typeof(T).GetProperty(loader.PropertyName)!;
            var ids = list.ConvertAll(e => (int)idProperty.GetValue(e)!);
            var parameter = Expression.Parameter(typeof(T), "e");
            // Builds e => ids.Contains(e.Id) so that one query fetches just the page rows; for
            // example, a page with Ids 5 and 9 loads only those two.
            var inPage = Expression.Lambda<Func<T, bool>>(
                Expression.Call(Expression.Constant(ids), typeof(List<int>).GetMethod(nameof(List<int>.Contains))!, Expression.Property(parameter, idProperty)),
                parameter);

            // Reads from the already filtered query, projected by the loader's expression;
            // ToDictionary throws if two projected rows share an Id.
            var loaded = (await query.Where(inPage).Select((Expression<Func<T, T>>)loader.Expression).ToListAsync(cancellationToken))
                .ToDictionary(e => (int)idProperty.GetValue(e)!);
            foreach (var item in list)
            {
                // Only the one property is copied; page rows missing from the loaded set keep the
                // value the page selector gave them.
                if (loaded.TryGetValue((int)idProperty.GetValue(item)!, out var source))
                    property.SetValue(item, property.GetValue(source));
            }
        }
    }

    private static IQueryable<T> Filter<T>(IQueryable<T> query, DataSourceRequest request, IEnumerable<KendoSelectorData> selectorData = null,
        bool nullSafe = false)
    {
        // A null request or filter list adds nothing; each filter adds its own Where, so all
        // conditions combine with AND.
        foreach (var filter in request?.Filters ?? [])
        {
            query = query.Where(CreateFilter<T>(filter, selectorData, nullSafe));
        }

        return query;
    }

    /// <summary>Число записей, сортировки и страница запроса</summary>
    private static async Task<(IQueryable<T> page, int total)> ApplyRequestAsync<T>(IQueryable<T> query, DataSourceRequest request,
        CancellationToken cancellationToken, IEnumerable<KendoSelectorData> selectorData = null)
    {
        // Counts before sorting and paging, which costs a separate round trip ahead of the page
        // query.
        var total = await query.CountAsync(cancellationToken);
        return (SortAndPage(query, request, selectorData, false), total);
    }

    /// <summary>Сортировки и страница запроса</summary>
    private static IQueryable<T> SortAndPage<T>(IQueryable<T> query, DataSourceRequest request, IEnumerable<KendoSelectorData> selectorData, bool nullSafe)
    {
        // A null request is treated as a new empty request, so sorts and paging fall back to its
        // defaults.
        request ??= new DataSourceRequest();

        // The first sort uses OrderBy and later ones use ThenBy, so the order of Sorts sets their
        // priority.
        var sorted = false;
        foreach (var sort in request.Sorts ?? [])
        {
            query = OrderBy(query, sort, sorted, selectorData, nullSafe);
            sorted = true;
        }

        // A PageSize of zero or below turns paging off and returns every filtered row.
        if (request.PageSize > 0)
        {
            // A Page below 1 counts as page 1; for example, Page 3 with PageSize 20 skips 40 rows
            // and takes 20.
            query = query.Skip((Math.Max(request.Page, 1) - 1) * request.PageSize).Take(request.PageSize);
        }

        return query;
    }

    private static IQueryable<T> OrderBy<T>(IQueryable<T> query, SortDescriptor sort, bool thenBy,
        IEnumerable<KendoSelectorData> selectorData = null, bool nullSafe = false)
    {
        var parameter = Expression.Parameter(typeof(T), "e");
        var member = GetMember(parameter, sort.Member, selectorData, nullSafe);
        // For example, a second sort with Desc resolves to ThenByDescending.
        var method = (thenBy ? "ThenBy" : "OrderBy") + (sort.SortDirection == SortDirection.Desc ? "Descending" : string.Empty);

        // The key type is known only at run time, so the generic Queryable method is built with
        // member.Type; going through the provider keeps a database query translatable.
        var call = Expression.Call(typeof(Queryable), method, [typeof(T), member.Type], query.Expression,
            Expression.Quote(Expression.Lambda(member, parameter)));
        return query.Provider.CreateQuery<T>(call);
    }

    private static Expression<Func<T, bool>> CreateFilter<T>(FilterDescriptor filter,
        IEnumerable<KendoSelectorData> selectorData = null, bool nullSafe = false)
    {
        var parameter = Expression.Parameter(typeof(T), "e");
        var member = GetMember(parameter, filter.Member, selectorData, nullSafe);
        // For the string operators, StringCall uses Value as text, so it is not converted; for
        // every other operator, ConvertValue must succeed for member.Type or building the filter
        // throws.
        var value = filter.Operator?.ToLowerInvariant() is "contains" or "doesnotcontain" or "startswith" or "endswith"
            ? null
            : Expression.Constant(ConvertValue(filter.Value, member.Type), member.Type);
        // For the string operators, non-string members are compared by their ToString text; for
        // example, Id 125 contains "12".
        var text = member.Type == typeof(string) ? member : Expression.Call(member, nameof(ToString), Type.EmptyTypes);

        // A null operator means equality; operator names are matched case-insensitively.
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

    /// <summary>
    /// A null value becomes an empty search string, which Contains, StartsWith and EndsWith accept
    /// for any non-null string.
    /// </summary>
    private static Expression StringCall(Expression text, string method, object value) =>
        Expression.Call(text, typeof(string).GetMethod(method, [typeof(string)])!, Expression.Constant(ValueText(value) ?? string.Empty));

    /// <summary>
    ///     Путь свойства над параметром; поле выборки - по его выражению из <paramref name="selectorData" />;
    ///     <paramref name="nullSafe" /> (списки в памяти): пустая ссылка на пути даёт значение по умолчанию
    /// </summary>
    private static Expression GetMember(ParameterExpression parameter, string path, IEnumerable<KendoSelectorData> selectorData = null, bool nullSafe = false)
    {
        // Selector entries match the path case-insensitively, but only those that don't return T;
        // for entity-to-entity loaders, the field is read by its path instead.
        var selected = selectorData?.FirstOrDefault(s => string.Equals(s.PropertyName, path, StringComparison.OrdinalIgnoreCase) && s.Expression.ReturnType != parameter.Type);
        // The selector's body is rebound to this lambda's parameter so that it can be embedded in
        // the new filter or sort.
        if (selected != null)
            return new ParameterReplacer(selected.Expression.Parameters[0], parameter).Visit(selected.Expression.Body);

        // Walks the dotted path one case-insensitive property at a time; for example,
        // "site.town.name" yields e.Site.Town.Name.
        return path.Split('.').Aggregate((Expression)parameter, (expression, name) =>
        {
            var property = expression.Type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)
                           ?? throw new ArgumentException($"Нет свойства {name} у {expression.Type.Name}");
            Expression access = Expression.Property(expression, property);
            // Only nested steps on reference types are guarded; the root parameter and struct
            // owners are accessed directly.
            if (!nullSafe || expression == parameter || expression.Type.IsValueType)
                return access;

            // Non-nullable value results are widened to Nullable so that both branches of the
            // conditional share one type; for example, e.Site.Id becomes int?.
            var type = access.Type.IsValueType && Nullable.GetUnderlyingType(access.Type) == null
                ? typeof(Nullable<>).MakeGenericType(access.Type)
                : access.Type;
            // Produces e.Site == null ? null : (int?)e.Site.Id for a step like that.
            return Expression.Condition(Expression.Equal(expression, Expression.Constant(null, expression.Type)),
                Expression.Constant(null, type), Expression.Convert(access, type));
        });
    }

    /// <summary>
    /// Swaps one parameter node for another in an expression tree and leaves all other parameters
    /// untouched.
    /// </summary>
    private class ParameterReplacer(ParameterExpression from, ParameterExpression to) : ExpressionVisitor
    {
        protected override Expression VisitParameter(ParameterExpression node) => node == from ? to : base.VisitParameter(node);
    }

    /// <summary>
    /// Handles request values that arrive as JsonElement: JSON null gives null, a string gives its
    /// text, and numbers or booleans give their raw JSON, such as "true"; other objects use
    /// invariant culture.
    /// </summary>
    private static string ValueText(object value) => value switch
    {
        null => null,
        JsonElement { ValueKind: JsonValueKind.Null } => null,
        JsonElement { ValueKind: JsonValueKind.String } element => element.GetString(),
        JsonElement element => element.GetRawText(),
        _ => Convert.ToString(value, CultureInfo.InvariantCulture)
    };

    /// <summary>
    /// Turns request text into a value of the member's type, unwrapping Nullable first so that int?
    /// parses as int.
    /// </summary>
    private static object ConvertValue(object value, Type type)
    {
        var text = ValueText(value);
        var targetType = Nullable.GetUnderlyingType(type) ?? type;

        // Null text yields a null constant, as the isnull and isnotnull filters need.
        if (text == null)
            return null;
        // Enum names match case-insensitively, and numeric text is also accepted.
        if (targetType.IsEnum)
            return Enum.Parse(targetType, text, true);
        if (targetType == typeof(DateTime))
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        if (targetType == typeof(Guid))
            return Guid.Parse(text);

        // Other types parse with invariant culture, so "1.5" becomes 1.5 for a decimal member and
        // decimal commas fail.
        return Convert.ChangeType(text, targetType, CultureInfo.InvariantCulture);
    }
}
