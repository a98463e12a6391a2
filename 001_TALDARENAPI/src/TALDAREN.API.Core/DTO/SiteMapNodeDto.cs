namespace TALDAREN.DTO;

/// <summary>
///     Пункт меню бэк-офиса с дочерними пунктами
/// </summary>
public class SiteMapNodeDto : BaseDto
{
    public string Title { get; set; }

    public string Url { get; set; }

    public string Controller { get; set; }

    public string Action { get; set; }

    public int Index { get; set; }

    public int Target { get; set; }

    public bool IsEmployeeName { get; set; }

    public bool Visible { get; set; }

    public SiteMapNodeDto Parent { get; set; }

    public List<SiteMapNodeDto> ChildNodes { get; set; } = new();
}

/// <summary>
///     Пункт меню бэк-офиса (страница портала) с заголовками родителей
/// </summary>
public class SiteMapNodeShortDto
{
    public string Title { get; set; }

    public string ParentTitle { get; set; }

    public string ParentParentTitle { get; set; }

    public string PageLink { get; set; }
}
