namespace CALVIREL.Common.Extensions;

public static class CollectionExtensions
{
    /// <summary>Коллекция задана и не пуста</summary>
    public static bool AnySafe<T>(this IEnumerable<T> source) => source != null && source.Any();

    /// <summary>Нужно ли фильтровать по значениям коллекции: она задана и не пуста</summary>
    public static bool NeedFiltering<T>(this IEnumerable<T> source) => source.AnySafe();
}
