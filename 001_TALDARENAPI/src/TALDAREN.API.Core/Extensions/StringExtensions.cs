namespace CALVIREL.Common.Extensions;

public static class StringExtensions
{
    /// <summary>Строки, соединённые разделителем <paramref name="separator" /></summary>
    public static string JoinWith(this IEnumerable<string> source, string separator) => string.Join(separator, source ?? []);
}
