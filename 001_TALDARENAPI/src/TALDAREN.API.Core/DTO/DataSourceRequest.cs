namespace TALDAREN.DTO;

/// <summary>
///     Запрос данных грида (в духе Kendo DataSourceRequest): страница с 1, размер страницы (0 - все записи), сортировки, фильтры
/// </summary>
public class DataSourceRequest
{
    public int Page { get; set; }

    public int PageSize { get; set; }

    public List<SortDescriptor> Sorts { get; set; } = new();

    public List<FilterDescriptor> Filters { get; set; } = new();
}

public class SortDescriptor
{
    /// <summary>Путь свойства, например "Site.Town.Name"</summary>
    public string Member { get; set; }

    public SortDirection SortDirection { get; set; }
}

public enum SortDirection
{
    Asc,
    Desc
}

public class FilterDescriptor
{
    /// <summary>Путь свойства, например "Site.Town.Name"</summary>
    public string Member { get; set; }

    /// <summary>eq, neq, lt, lte, gt, gte, isnull, isnotnull, contains, doesnotcontain, startswith, endswith</summary>
    public string Operator { get; set; }

    public object Value { get; set; }
}
