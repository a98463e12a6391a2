namespace TALDAREN.DTO.Code;

/// <summary>
///     Направление сортировки под именем, которое сравнивает TransportModelController: то же <see cref="SortDirection" />
/// </summary>
public static class ListSortDirection
{
    public const SortDirection Ascending = SortDirection.Asc;

    public const SortDirection Descending = SortDirection.Desc;
}
