namespace CALVIREL.Common.Extensions;

public static class StringExtensions
{
    /// <summary>Строки через разделитель; пустой набор - пустая строка</summary>
    public static string JoinWith(this IEnumerable<string> source, string separator) => string.Join(separator, source ?? []);
}
