/*
 * Provides conversions for the YesNo enum, which has two named members, No and Yes, shown in
 * Russian as "Нет" and "Да". ToStringFast gives the display text, IsDefined checks a value or a
 * name, and TryParse reads text back into a value, with a span overload for each string overload.
 * Flags not passed default to false, so the shortest calls match only the exact English names or
 * an integer. GetValues, GetNames and Length describe the same two members in the order No, Yes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CALVIREL.Common.DefaultValues;

namespace TALDAREN.Common.Enums;

public static class YesNoExtensions
{
    #region Static Methods

    /// <summary>
    /// Number of named members, the same as the length of the arrays from GetValues and GetNames.
    /// </summary>
    public const int Length = 2;

    /// <summary>
    /// Maps No to "Нет" and Yes to "Да"; an unnamed value such as (YesNo)9 becomes "9" through
    /// Enum.ToString.
    /// </summary>
    public static string ToStringFast(this YesNo value) => value switch
    {
        YesNo.No => "Нет",
        YesNo.Yes => "Да",
        _ => value.ToString()
    };

    /// <summary>
    /// Returns false for any number other than the two named members.
    /// </summary>
    public static bool IsDefined(YesNo value) => value switch
    {
        YesNo.No => true,
        YesNo.Yes => true,
        _ => false
    };

    /// <summary>
    /// Exact-name check: "Yes" gives true, while "yes", "Да" and null give false.
    /// </summary>
    public static bool IsDefined(string name)
        => IsDefined(name, false);

    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        var isDefined = false;
        // With the flag set, "Да" or "Нет" return true at once; otherwise the English names below
        // decide.
        if (allowMatchingMetadataAttribute)
        {
            isDefined = name switch
            {
                "Нет" => true,
                "Да" => true,
                _ => false
            };
        }

        if (isDefined) { return true; }

        // No integer step here, so "1" gives false even though TryParse would accept it.
        return name switch
        {
            "No" => true,
            "Yes" => true,
            _ => false
        };
    }

    public static bool IsDefined(in ReadOnlySpan<char> name)
        => IsDefined(in name, false);

    /// <summary>
    /// Span check with the same rules; the span is compared with each constant string ordinally.
    /// </summary>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        var isDefined = false;
        if (allowMatchingMetadataAttribute)
        {
            isDefined = name switch
            {
                "Нет" => true,
                "Да" => true,
                _ => false
            };
        }

        if (isDefined) { return true; }

        return name switch
        {
            "No" => true,
            "Yes" => true,
            _ => false
        };
    }

    /// <summary>
    /// Exact parse of "No", "Yes" or an integer.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] string? name, out YesNo value)
        => TryParse(name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] string? name, out YesNo value, bool ignoreCase)
        => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Runs the display texts when allowed, then the English names, then an integer, and stops at
    /// the first match; if all miss, value is default and false is returned.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] string? name, out YesNo value, bool ignoreCase,
        bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                // Case-insensitive display match, so "ДА" gives Yes; null breaks out and later
                // fails.
                switch (name)
                {
                    case null:
                        break;
                    case string value2 when value2.Equals("Нет", StringComparison.OrdinalIgnoreCase):
                        {
                            value = YesNo.No;
                            return true;
                        }
                    case string value2 when value2.Equals("Да", StringComparison.OrdinalIgnoreCase):
                        {
                            value = YesNo.Yes;
                            return true;
                        }
                }
            }
            else
            {
                // Exact display texts only; "да" misses here and drops to the English checks,
                // where it also misses.
                switch (name)
                {
                    case "Нет":
                        {
                            value = YesNo.No;
                            return true;
                        }
                    case "Да":
                        {
                            value = YesNo.Yes;
                            return true;
                        }
                }
            }
        }

        // Case-insensitive English names: "YES" gives Yes and "no" gives No.
        if (ignoreCase)
        {
            switch (name)
            {
                case null:
                    break;
                case string value2 when value2.Equals("No", StringComparison.OrdinalIgnoreCase):
                    {
                        value = YesNo.No;
                        return true;
                    }
                case string value2 when value2.Equals("Yes", StringComparison.OrdinalIgnoreCase):
                    {
                        value = YesNo.Yes;
                        return true;
                    }
                // Any integer text is cast without matching a name, so "-3" gives (YesNo)-3 and
                // true.
                case string value2 when int.TryParse(value2, out var localValue):
                    {
                        value = (YesNo)localValue;
                        return true;
                    }
            }

            value = default;
            return false;
        }

        // Exact English names; null and unmatched text reach the default branch.
        switch (name)
        {
            case "No":
                {
                    value = YesNo.No;
                    return true;
                }
            case "Yes":
                {
                    value = YesNo.Yes;
                    return true;
                }
            case string value2 when int.TryParse(value2, out var localValue):
                {
                    value = (YesNo)localValue;
                    return true;
                }
            default:
                {
                    value = default;
                    return false;
                }
        }
    }

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out YesNo value)
        => TryParse(in name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out YesNo value,
        bool ignoreCase)
        => TryParse(in name, out value, ignoreCase, false);

    /// <summary>
    /// Span version with the same order of checks; Ordinal or OrdinalIgnoreCase is picked by
    /// ignoreCase.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out YesNo result,
        bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                if (name.Equals("Нет", StringComparison.OrdinalIgnoreCase))
                {
                    result = YesNo.No;
                    return true;
                }

                if (name.Equals("Да", StringComparison.OrdinalIgnoreCase))
                {
                    result = YesNo.Yes;
                    return true;
                }
            }
            else
            {
                if (name.Equals("Нет", StringComparison.Ordinal))
                {
                    result = YesNo.No;
                    return true;
                }

                if (name.Equals("Да", StringComparison.Ordinal))
                {
                    result = YesNo.Yes;
                    return true;
                }
            }
        }

        if (ignoreCase)
        {
            if (name.Equals("No", StringComparison.OrdinalIgnoreCase))
            {
                result = YesNo.No;
                return true;
            }

            if (name.Equals("Yes", StringComparison.OrdinalIgnoreCase))
            {
                result = YesNo.Yes;
                return true;
            }

            // Integer fallback on the span; surrounding spaces and a sign are accepted, so " 1 "
            // gives (YesNo)1.
            if (int.TryParse(name, out var localResult))
            {
                result = (YesNo)localResult;
                return true;
            }

            result = default;
            return false;
        }

        if (name.Equals("No", StringComparison.Ordinal))
        {
            result = YesNo.No;
            return true;
        }

        if (name.Equals("Yes", StringComparison.Ordinal))
        {
            result = YesNo.Yes;
            return true;
        }

        if (int.TryParse(name, out var localResult2))
        {
            result = (YesNo)localResult2;
            return true;
        }

        // Reached when no name or integer matched.
        result = default;
        return false;
    }

    /// <summary>
    /// Returns a new array on each call, listing No before Yes to match GetNames.
    /// </summary>
    public static YesNo[] GetValues() => [YesNo.No, YesNo.Yes];

    public static string[] GetNames() => ["No", "Yes"];
    #endregion
}
