namespace TALDAREN.DTO.Code;

/// <summary>
///     Направление сортировки под именем, с которым сравнивают контроллеры (sort.SortDirection == ListSortDirection.Ascending)
/// </summary>
public static class ListSortDirection
{
    public const SortDirection Ascending = SortDirection.Asc;

    public const SortDirection Descending = SortDirection.Desc;
}
