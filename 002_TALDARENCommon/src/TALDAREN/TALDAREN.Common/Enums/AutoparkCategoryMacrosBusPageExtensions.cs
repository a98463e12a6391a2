/*
 * Converts AutoparkCategoryMacrosBusPage values to and from text in two spellings: the member name
 * such as "CountPlaces" and a percent-wrapped macro token such as "%places%". ToStringFast turns a
 * value into its token. IsDefined and TryParse go the other way; they always accept member names
 * and accept tokens only when allowMatchingMetadataAttribute is true. String and span overloads
 * repeat the same logic, and the shorter overloads pass false for any flag they omit. The same
 * eight members are listed by hand in every method and in Length, so adding a member means editing
 * each list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Stateless static helpers; every method works only from its arguments and hard-coded tables, so
/// calls can be made in any order.
/// </summary>
public static class AutoparkCategoryMacrosBusPageExtensions
{
    /// <summary>
    /// Equals the number of members listed in GetValues and GetNames (eight); keep it in step with
    /// those arrays when members are added or removed.
    /// </summary>
    public const int Length = 8;

    /// <summary>
    /// Returns the macro token, not the member name, so BusTypeTvorMn gives "%typeTvorMn%". A value
    /// outside the eight listed members falls through to value.ToString(), so the result is then
    /// not a %...% token. Parsing a token back needs TryParse with allowMatchingMetadataAttribute
    /// set to true.
    /// </summary>
    public static string ToStringFast(
        this AutoparkCategoryMacrosBusPage value
    ) =>
        value switch
        {
            AutoparkCategoryMacrosBusPage.CountPlaces => "%places%",
            AutoparkCategoryMacrosBusPage.BusTypeRp => "%typeRp%",
            AutoparkCategoryMacrosBusPage.BusType => "%type%",
            AutoparkCategoryMacrosBusPage.ComfortClass => "%class%",
            AutoparkCategoryMacrosBusPage.City => "%city%",
            AutoparkCategoryMacrosBusPage.BusTypeTvor => "%typeTvor%",
            AutoparkCategoryMacrosBusPage.BusTypeTvorMn => "%typeTvorMn%",
            AutoparkCategoryMacrosBusPage.BusTypeMn => "%typeMn%",
            _ => value.ToString()
        };

    /// <summary>
    /// Returns true only for the eight listed members. An arbitrary number cast to the enum returns
    /// false, although TryParse accepts such numbers, so call this after TryParse when only named
    /// members are wanted.
    /// </summary>
    public static bool IsDefined(AutoparkCategoryMacrosBusPage value) =>
        value switch
        {
            AutoparkCategoryMacrosBusPage.CountPlaces => true,
            AutoparkCategoryMacrosBusPage.BusTypeRp => true,
            AutoparkCategoryMacrosBusPage.BusType => true,
            AutoparkCategoryMacrosBusPage.ComfortClass => true,
            AutoparkCategoryMacrosBusPage.City => true,
            AutoparkCategoryMacrosBusPage.BusTypeTvor => true,
            AutoparkCategoryMacrosBusPage.BusTypeTvorMn => true,
            AutoparkCategoryMacrosBusPage.BusTypeMn => true,
            _ => false
        };

    /// <summary>
    /// Checks member names only, so IsDefined("City") is true but IsDefined("%city%") is false.
    /// </summary>
    public static bool IsDefined(
        string name
    ) =>
        IsDefined(name, false);

    /// <summary>
    /// Matches exactly and case-sensitively. Numeric text such as "3" is not accepted here,
    /// although TryParse accepts it. A null name matches no constant arm and yields false.
    /// </summary>
    public static bool IsDefined(
        string name,
        bool allowMatchingMetadataAttribute
    )
    {
        bool result = false;
        if (allowMatchingMetadataAttribute)
        {
            // Token check, reached only when the flag is set. A miss leaves result false, and the
            // name check below still runs.
            result = name switch
            {
                "%places%" => true,
                "%typeRp%" => true,
                "%type%" => true,
                "%class%" => true,
                "%city%" => true,
                "%typeTvor%" => true,
                "%typeTvorMn%" => true,
                "%typeMn%" => true,
                _ => false
            };
        }

        // Short-circuits on a token match. Otherwise the input is tried as a member name, so with
        // the flag on both "%type%" and "BusType" are true.
        return result || name switch
        {
            "CountPlaces" => true,
            "BusTypeRp" => true,
            "BusType" => true,
            "ComfortClass" => true,
            "City" => true,
            "BusTypeTvor" => true,
            "BusTypeTvorMn" => true,
            "BusTypeMn" => true,
            _ => false
        };
    }

    /// <summary>
    /// Span counterpart of the name-only check; the span contents are compared with the same exact
    /// rules as the string overload.
    /// </summary>
    public static bool IsDefined(
        in ReadOnlySpan<char> name
    ) =>
        IsDefined(name, false);

    /// <summary>
    /// A switch over ReadOnlySpan&lt;char&gt; with string constants compares the characters
    /// ordinally. An empty span matches no arm, so the result is false.
    /// </summary>
    public static bool IsDefined(
        in ReadOnlySpan<char> name,
        bool allowMatchingMetadataAttribute
    )
    {
        bool result = false;
        if (allowMatchingMetadataAttribute)
        {
            // Same token table as the string overload; the two must be edited together.
            result = name switch
            {
                "%places%" => true,
                "%typeRp%" => true,
                "%type%" => true,
                "%class%" => true,
                "%city%" => true,
                "%typeTvor%" => true,
                "%typeTvorMn%" => true,
                "%typeMn%" => true,
                _ => false
            };
        }

        // Member-name fallback, evaluated only when no token matched.
        return result || name switch
        {
            "CountPlaces" => true,
            "BusTypeRp" => true,
            "BusType" => true,
            "ComfortClass" => true,
            "City" => true,
            "BusTypeTvor" => true,
            "BusTypeTvorMn" => true,
            "BusTypeMn" => true,
            _ => false
        };
    }

    /// <summary>
    /// Accepts exact member names or integer text; tokens and case-insensitive input fail with this
    /// overload.
    /// </summary>
    public static bool TryParse(
        [NotNullWhen(true)] string name,
        out AutoparkCategoryMacrosBusPage value
    ) =>
        TryParse(name, out value, false, false);

    /// <summary>
    /// Adds case-insensitive name matching but still rejects tokens.
    /// </summary>
    public static bool TryParse(
        [NotNullWhen(true)] string name,
        out AutoparkCategoryMacrosBusPage value,
        bool ignoreCase
    ) =>
        TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Checks run in a fixed order: tokens (when allowed), then member names, then integer text.
    /// The first match wins. Trace: "%CITY%" with both flags true gives City. With only ignoreCase
    /// true, it is not a name and not a number, so the result is false and value is the default. A
    /// null name reaches none of the matches and also returns false.
    /// </summary>
    public static bool TryParse(
        [NotNullWhen(true)] string? name,
        out AutoparkCategoryMacrosBusPage value,
        bool ignoreCase,
        bool allowMatchingMetadataAttribute
    )
    {
        // Token matching is opt-in. When it is off, token-shaped input goes straight to the name
        // and number checks below and normally fails.
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                // Guard needed because name.Equals is an instance call; a null name skips to the
                // name section, where the same guard applies.
                if (name is not null)
                {
                    // OrdinalIgnoreCase compares character by character without culture rules, so
                    // "%PLACES%" matches but culture-specific case mappings do not apply.
                    if (name.Equals("%places%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.CountPlaces;
                        return true;
                    }

                    if (name.Equals("%typeRp%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.BusTypeRp;
                        return true;
                    }

                    if (name.Equals("%type%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.BusType;
                        return true;
                    }

                    if (name.Equals("%class%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.ComfortClass;
                        return true;
                    }

                    if (name.Equals("%city%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.City;
                        return true;
                    }

                    if (name.Equals("%typeTvor%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                        return true;
                    }

                    if (name.Equals("%typeTvorMn%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                        return true;
                    }

                    if (name.Equals("%typeMn%", StringComparison.OrdinalIgnoreCase))
                    {
                        value = AutoparkCategoryMacrosBusPage.BusTypeMn;
                        return true;
                    }
                }
            }
            else
            {
                // Case-sensitive token match. The default arm only breaks, so a non-token still
                // drops through to the member-name checks below.
                switch (name)
                {
                    case "%places%":
                        value = AutoparkCategoryMacrosBusPage.CountPlaces;
                        return true;
                    case "%typeRp%":
                        value = AutoparkCategoryMacrosBusPage.BusTypeRp;
                        return true;
                    case "%type%":
                        value = AutoparkCategoryMacrosBusPage.BusType;
                        return true;
                    case "%class%":
                        value = AutoparkCategoryMacrosBusPage.ComfortClass;
                        return true;
                    case "%city%":
                        value = AutoparkCategoryMacrosBusPage.City;
                        return true;
                    case "%typeTvor%":
                        value = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                        return true;
                    case "%typeTvorMn%":
                        value = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                        return true;
                    case "%typeMn%":
                        value = AutoparkCategoryMacrosBusPage.BusTypeMn;
                        return true;
                    default:
                        break;
                }
            }
        }

        // Name matching happens even when a token was allowed but not found, so one call can
        // accept either spelling.
        if (ignoreCase)
        {
            // Null guard for the case-insensitive branch; without it the Equals calls would throw
            // on null.
            if (name is not null)
            {
                if (name.Equals("CountPlaces", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.CountPlaces;
                    return true;
                }

                if (name.Equals("BusTypeRp", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.BusTypeRp;
                    return true;
                }

                if (name.Equals("BusType", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.BusType;
                    return true;
                }

                if (name.Equals("ComfortClass", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.ComfortClass;
                    return true;
                }

                if (name.Equals("City", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.City;
                    return true;
                }

                if (name.Equals("BusTypeTvor", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                    return true;
                }

                if (name.Equals("BusTypeTvorMn", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                    return true;
                }

                if (name.Equals("BusTypeMn", StringComparison.OrdinalIgnoreCase))
                {
                    value = AutoparkCategoryMacrosBusPage.BusTypeMn;
                    return true;
                }

                // Last resort after every name fails. int.TryParse uses the default integer style
                // and current culture, so signs and surrounding whitespace are accepted. The cast
                // is unchecked: "99" returns true with a value that IsDefined(value) rejects.
                if (int.TryParse(name, out int integer))
                {
                    value = (AutoparkCategoryMacrosBusPage)integer;
                    return true;
                }
            }
        }
        else
        {
            // Exact, case-sensitive name match. Switching on a null string goes to the default
            // arm.
            switch (name)
            {
                case "CountPlaces":
                    value = AutoparkCategoryMacrosBusPage.CountPlaces;
                    return true;
                case "BusTypeRp":
                    value = AutoparkCategoryMacrosBusPage.BusTypeRp;
                    return true;
                case "BusType":
                    value = AutoparkCategoryMacrosBusPage.BusType;
                    return true;
                case "ComfortClass":
                    value = AutoparkCategoryMacrosBusPage.ComfortClass;
                    return true;
                case "City":
                    value = AutoparkCategoryMacrosBusPage.City;
                    return true;
                case "BusTypeTvor":
                    value = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                    return true;
                case "BusTypeTvorMn":
                    value = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                    return true;
                case "BusTypeMn":
                    value = AutoparkCategoryMacrosBusPage.BusTypeMn;
                    return true;
                default:
                    // The same integer fallback as the ignoreCase branch. Member names are tried
                    // first, so text that is both a name and a number cannot occur here;
                    // int.TryParse(null) returns false.
                    if (int.TryParse(name, out int integer))
                    {
                        value = (AutoparkCategoryMacrosBusPage)integer;
                        return true;
                    }

                    break;
            }
        }

        // On failure the out value is the enum's zero value. That value may or may not be a named
        // member, so callers must test the returned bool and not the value.
        value = default;
        return false;
    }

    /// <summary>
    /// Span form of the exact name-or-number parse without token support.
    /// </summary>
    public static bool TryParse(
        [NotNullWhen(true)] in ReadOnlySpan<char> name,
        out AutoparkCategoryMacrosBusPage value
    ) =>
        TryParse(name, out value, false, false);

    /// <summary>
    /// Span form adding case-insensitive names; tokens are still rejected.
    /// </summary>
    public static bool TryParse(
        [NotNullWhen(true)] in ReadOnlySpan<char> name,
        out AutoparkCategoryMacrosBusPage value,
        bool ignoreCase
    ) =>
        TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Mirrors the string overload step for step: tokens if allowed, then names, then integer text.
    /// A span cannot be null, so no guard is needed. An empty span matches nothing, int.TryParse
    /// fails on it, and the method returns false.
    /// </summary>
    public static bool TryParse(
        [NotNullWhen(true)] in ReadOnlySpan<char> name,
        out AutoparkCategoryMacrosBusPage result,
        bool ignoreCase,
        bool allowMatchingMetadataAttribute
    )
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                // Case-insensitive token comparison over the span's characters, without allocating
                // a string from the input.
                if (name.Equals("%places%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.CountPlaces;
                    return true;
                }

                if (name.Equals("%typeRp%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeRp;
                    return true;
                }

                if (name.Equals("%type%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.BusType;
                    return true;
                }

                if (name.Equals("%class%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.ComfortClass;
                    return true;
                }

                if (name.Equals("%city%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.City;
                    return true;
                }

                if (name.Equals("%typeTvor%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                    return true;
                }

                if (name.Equals("%typeTvorMn%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                    return true;
                }

                if (name.Equals("%typeMn%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeMn;
                    return true;
                }
            }
            else
            {
                // Ordinal comparison gives the exact-match behaviour that the string overload gets
                // from its switch.
                if (name.Equals("%places%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.CountPlaces;
                    return true;
                }

                if (name.Equals("%typeRp%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeRp;
                    return true;
                }

                if (name.Equals("%type%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.BusType;
                    return true;
                }

                if (name.Equals("%class%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.ComfortClass;
                    return true;
                }

                if (name.Equals("%city%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.City;
                    return true;
                }

                if (name.Equals("%typeTvor%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                    return true;
                }

                if (name.Equals("%typeTvorMn%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                    return true;
                }

                if (name.Equals("%typeMn%".AsSpan(), StringComparison.Ordinal))
                {
                    result = AutoparkCategoryMacrosBusPage.BusTypeMn;
                    return true;
                }
            }
        }

        // Name matching runs whether or not token matching was tried, as in the string overload.
        if (ignoreCase)
        {
            if (name.Equals("CountPlaces".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.CountPlaces;
                return true;
            }

            if (name.Equals("BusTypeRp".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeRp;
                return true;
            }

            if (name.Equals("BusType".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.BusType;
                return true;
            }

            if (name.Equals("ComfortClass".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.ComfortClass;
                return true;
            }

            if (name.Equals("City".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.City;
                return true;
            }

            if (name.Equals("BusTypeTvor".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                return true;
            }

            if (name.Equals("BusTypeTvorMn".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                return true;
            }

            if (name.Equals("BusTypeMn".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeMn;
                return true;
            }

            // Span overload of int.TryParse; the same unchecked cast lets undefined numbers
            // through.
            if (int.TryParse(name, out int integer))
            {
                result = (AutoparkCategoryMacrosBusPage)integer;
                return true;
            }
        }
        else
        {
            // Case-sensitive member-name checks, in the same order as the table in GetValues.
            if (name.Equals("CountPlaces".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.CountPlaces;
                return true;
            }

            if (name.Equals("BusTypeRp".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeRp;
                return true;
            }

            if (name.Equals("BusType".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.BusType;
                return true;
            }

            if (name.Equals("ComfortClass".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.ComfortClass;
                return true;
            }

            if (name.Equals("City".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.City;
                return true;
            }

            if (name.Equals("BusTypeTvor".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeTvor;
                return true;
            }

            if (name.Equals("BusTypeTvorMn".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeTvorMn;
                return true;
            }

            if (name.Equals("BusTypeMn".AsSpan(), StringComparison.Ordinal))
            {
                result = AutoparkCategoryMacrosBusPage.BusTypeMn;
                return true;
            }

            // Numeric fallback for the exact branch, reached after all eight names miss.
            if (int.TryParse(name, out int integer))
            {
                result = (AutoparkCategoryMacrosBusPage)integer;
                return true;
            }
        }

        // Failure leaves the enum's zero value in result, matching the string overload.
        result = default;
        return false;
    }

    /// <summary>
    /// The collection expression builds a new array on each call, so callers may modify it without
    /// affecting later calls. The order matches GetNames index by index.
    /// </summary>
    public static AutoparkCategoryMacrosBusPage[] GetValues() =>
        [
            AutoparkCategoryMacrosBusPage.CountPlaces,
            AutoparkCategoryMacrosBusPage.BusTypeRp,
            AutoparkCategoryMacrosBusPage.BusType,
            AutoparkCategoryMacrosBusPage.ComfortClass,
            AutoparkCategoryMacrosBusPage.City,
            AutoparkCategoryMacrosBusPage.BusTypeTvor,
            AutoparkCategoryMacrosBusPage.BusTypeTvorMn,
            AutoparkCategoryMacrosBusPage.BusTypeMn
        ];

    /// <summary>
    /// Returns member names, not tokens; the token for position i is GetValues()[i].ToStringFast().
    /// The array is new on each call.
    /// </summary>
    public static string[] GetNames() =>
        [
            nameof(AutoparkCategoryMacrosBusPage.CountPlaces),
            nameof(AutoparkCategoryMacrosBusPage.BusTypeRp),
            nameof(AutoparkCategoryMacrosBusPage.BusType),
            nameof(AutoparkCategoryMacrosBusPage.ComfortClass),
            nameof(AutoparkCategoryMacrosBusPage.City),
            nameof(AutoparkCategoryMacrosBusPage.BusTypeTvor),
            nameof(AutoparkCategoryMacrosBusPage.BusTypeTvorMn),
            nameof(AutoparkCategoryMacrosBusPage.BusTypeMn)
        ];
}
