using System.Text.RegularExpressions;

namespace HBP.Common.Extensions;

public static class StringExtensions
{
    private static readonly Regex Placeholder = new(@"\{[^{}]+\}");

    /// <summary>
    /// Fills the template's {placeholders} with the arguments, in order.
    /// </summary>
    public static string FormatNamed(this string template, params object[] args)
    {
        var index = 0;
        return Placeholder.Replace(template, match => index < args.Length ? Convert.ToString(args[index++]) ?? string.Empty : match.Value);
    }
}
