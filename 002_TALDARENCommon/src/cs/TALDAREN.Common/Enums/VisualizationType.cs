/*
 * Provides conversions for the VisualizationType enum, which has two named members, Full and
 * Short, each with a Russian display text: "Полный вариант" and "Сокращенный вариант".
 * ToStringFast turns a value into its display text, IsDefined checks a value or a name, and
 * TryParse turns text back into a value. GetValues and GetNames list the members in the same
 * order, and Length equals their count. Each string method has a span twin that follows the same
 * rules, and the shorter overloads pass false for any flag they omit. When
 * allowMatchingMetadataAttribute is set, the display texts are tried first, then the member names,
 * and then, in TryParse only, an integer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CALVIREL.Common.DefaultValues;

namespace TALDAREN.Common.Enums;

public static class VisualizationTypeExtensions
{
    #region Static Methods

    /// <summary>
    /// Count of named members; it matches the two entries in GetValues and GetNames, so all three
    /// must change together.
    /// </summary>
    public const int Length = 2;

    /// <summary>
    /// Returns the display text for a named member; any other value falls back to Enum.ToString,
    /// which gives its number, for example "5".
    /// </summary>
    public static string ToStringFast(this VisualizationType value) => value switch
    {
        VisualizationType.Full => "Полный вариант",
        VisualizationType.Short => "Сокращенный вариант",
        _ => value.ToString()
    };

    /// <summary>
    /// Returns true only for the two named members; any other number cast to the enum gives false.
    /// </summary>
    public static bool IsDefined(VisualizationType value) => value switch
    {
        VisualizationType.Full => true,
        VisualizationType.Short => true,
        _ => false
    };

    /// <summary>
    /// Checks member names only, and case-sensitively: "Full" gives true, while "full", "1" and
    /// null give false.
    /// </summary>
    public static bool IsDefined(string name)
        => IsDefined(name, false);

    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        var isDefined = false;
        // Display texts are tried only when asked for. A miss leaves isDefined false, so the
        // member names are still checked below.
        if (allowMatchingMetadataAttribute)
        {
            isDefined = name switch
            {
                "Полный вариант" => true,
                "Сокращенный вариант" => true,
                _ => false
            };
        }

        if (isDefined) { return true; }

        // Member names are compared exactly; numeric text such as "1" gives false here even though
        // TryParse accepts it.
        return name switch
        {
            "Full" => true,
            "Short" => true,
            _ => false
        };
    }

    /// <summary>
    /// Span form of the check; each switch arm compares the span with a constant string by ordinal
    /// comparison, just as the string overload does.
    /// </summary>
    public static bool IsDefined(in ReadOnlySpan<char> name)
        => IsDefined(in name, false);

    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        var isDefined = false;
        if (allowMatchingMetadataAttribute)
        {
            isDefined = name switch
            {
                "Полный вариант" => true,
                "Сокращенный вариант" => true,
                _ => false
            };
        }

        if (isDefined) { return true; }

        return name switch
        {
            "Full" => true,
            "Short" => true,
            _ => false
        };
    }

    /// <summary>
    /// Parses a member name or an integer case-sensitively and ignores the display texts.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] string? name, out VisualizationType value)
        => TryParse(name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] string? name, out VisualizationType value, bool ignoreCase)
        => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Tries in order: the display texts when allowed, then the member names, then an integer. If
    /// every check misses, value is default and the result is false.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] string? name, out VisualizationType value, bool ignoreCase,
        bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                // A null name matches no case here. After the break it also fails in the
                // ignoreCase block below and ends as default with false.
                switch (name)
                {
                    case null:
                        break;
                    // OrdinalIgnoreCase also folds Cyrillic letters, so "ПОЛНЫЙ ВАРИАНТ" gives
                    // Full.
                    case string value2 when value2.Equals("Полный вариант", StringComparison.OrdinalIgnoreCase):
                        {
                            value = VisualizationType.Full;
                            return true;
                        }
                    case string value2 when value2.Equals("Сокращенный вариант", StringComparison.OrdinalIgnoreCase):
                        {
                            value = VisualizationType.Short;
                            return true;
                        }
                }
            }
            else
            {
                // Without ignoreCase, only the exact display texts match; a miss falls through to
                // the member-name checks.
                switch (name)
                {
                    case "Полный вариант":
                        {
                            value = VisualizationType.Full;
                            return true;
                        }
                    case "Сокращенный вариант":
                        {
                            value = VisualizationType.Short;
                            return true;
                        }
                }
            }
        }

        if (ignoreCase)
        {
            switch (name)
            {
                case null:
                    break;
                case string value2 when value2.Equals("Full", StringComparison.OrdinalIgnoreCase):
                    {
                        value = VisualizationType.Full;
                        return true;
                    }
                case string value2 when value2.Equals("Short", StringComparison.OrdinalIgnoreCase):
                    {
                        value = VisualizationType.Short;
                        return true;
                    }
                // Any text that int.TryParse accepts is cast as is, so "7" gives
                // (VisualizationType)7 and true. int.TryParse uses the current culture and allows
                // surrounding spaces and a sign.
                case string value2 when int.TryParse(value2, out var localValue):
                    {
                        value = (VisualizationType)localValue;
                        return true;
                    }
            }

            // Reached for null or for text that matches nothing; value is set to default.
            value = default;
            return false;
        }

        // Case-sensitive path. Null matches neither constant nor the typed pattern, so it reaches
        // default.
        switch (name)
        {
            case "Full":
                {
                    value = VisualizationType.Full;
                    return true;
                }
            case "Short":
                {
                    value = VisualizationType.Short;
                    return true;
                }
            case string value2 when int.TryParse(value2, out var localValue):
                {
                    value = (VisualizationType)localValue;
                    return true;
                }
            default:
                {
                    value = default;
                    return false;
                }
        }
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out VisualizationType value)
        => TryParse(in name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out VisualizationType value,
        bool ignoreCase)
        => TryParse(in name, out value, ignoreCase, false);

    /// <summary>
    /// Span version of the parse with the same order of checks; each Equals call compares the span
    /// against a constant with the comparison the flags require.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out VisualizationType result,
        bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                if (name.Equals("Полный вариант", StringComparison.OrdinalIgnoreCase))
                {
                    result = VisualizationType.Full;
                    return true;
                }

                if (name.Equals("Сокращенный вариант", StringComparison.OrdinalIgnoreCase))
                {
                    result = VisualizationType.Short;
                    return true;
                }
            }
            else
            {
                if (name.Equals("Полный вариант", StringComparison.Ordinal))
                {
                    result = VisualizationType.Full;
                    return true;
                }

                if (name.Equals("Сокращенный вариант", StringComparison.Ordinal))
                {
                    result = VisualizationType.Short;
                    return true;
                }
            }
        }

        if (ignoreCase)
        {
            if (name.Equals("Full", StringComparison.OrdinalIgnoreCase))
            {
                result = VisualizationType.Full;
                return true;
            }

            if (name.Equals("Short", StringComparison.OrdinalIgnoreCase))
            {
                result = VisualizationType.Short;
                return true;
            }

            // Parses the span as an integer, so " 2 " gives (VisualizationType)2.
            if (int.TryParse(name, out var localResult))
            {
                result = (VisualizationType)localResult;
                return true;
            }

            result = default;
            return false;
        }

        if (name.Equals("Full", StringComparison.Ordinal))
        {
            result = VisualizationType.Full;
            return true;
        }

        if (name.Equals("Short", StringComparison.Ordinal))
        {
            result = VisualizationType.Short;
            return true;
        }

        if (int.TryParse(name, out var localResult2))
        {
            result = (VisualizationType)localResult2;
            return true;
        }

        result = default;
        return false;
    }

    /// <summary>
    /// Returns the members in the same order as GetNames; each call builds a new array.
    /// </summary>
    public static VisualizationType[] GetValues() => [VisualizationType.Full, VisualizationType.Short];

    /// <summary>
    /// Returns the member names without the display texts, in GetValues order.
    /// </summary>
    public static string[] GetNames() => ["Full", "Short"];
    #endregion
}
