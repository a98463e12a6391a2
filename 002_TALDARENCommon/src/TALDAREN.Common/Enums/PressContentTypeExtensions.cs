using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
#nullable enable

namespace TALDAREN.Common.Enums;

/// <summary>
/// Contains extension methods for the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> enum.
/// </summary>
public static class PressContentTypeExtensions
{
    /// <summary>Represents the number of values in the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> enum.</summary>
    public const int Length = 6;
    #region ToStringFast

    /// <summary>
    /// Converts the value of a <see cref="global::TALDAREN.Common.Enums.PressContentType" /> instance to its equivalent string representation.
    /// </summary>
    /// <param name="value">A <see cref="global::TALDAREN.Common.Enums.PressContentType" /> value to convert to its string representation.</param>
    /// <returns>
    /// A string that represents the value of the <paramref name="value" /> instance.
    /// </returns>
    public static string ToStringFast(this PressContentType value) => value switch
    {
        PressContentType.News => "Новости",
        PressContentType.Activity => "Мероприятия",
        PressContentType.PortfolioTypeImg => "Выполненные работы",
        PressContentType.Promotions => "Акции",
        PressContentType.Articles => "Статьи",
        PressContentType.Events => "События",
        _ => value.ToString()
    };

    #endregion

    #region IsDefined

    /// <summary>
    /// Returns a value indicating whether the specified value exists in the current <see cref="global::TALDAREN.Common.Enums.PressContentType" /> enum type.
    /// </summary>
    /// <param name="value">The value to check.</param>
    /// <returns>
    /// <c>true</c> if the value exists in the current enum type; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsDefined(PressContentType value) => value switch
    {
        PressContentType.News or PressContentType.Activity or PressContentType.PortfolioTypeImg or PressContentType.Promotions or PressContentType.Articles or PressContentType.Events => true,
        _                                                                                                                                                          => false
    };

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(string name) => IsDefined(name, false);

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// <c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.
    /// </param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        // The display names are an extra that is tried first. A miss here only breaks out of the
        // switch, so the member names below are still accepted when the flag is set. Both lists
        // use exact, case-sensitive matching.
        if (allowMatchingMetadataAttribute is true)
        {
            switch (name)
            {
                // These strings have to stay identical to the ones ToStringFast returns. If they
                // drift apart, a value rendered with ToStringFast is no longer recognised here.
                case "Новости": return true;
                case "Мероприятия": return true;
                case "Выполненные работы": return true;
                case "Акции": return true;
                case "Статьи": return true;
                case "События": return true;
                default:        break;
            }
        }
        // A null name matches no constant case and lands in default, so IsDefined(null) returns
        // false instead of throwing. Unlike TryParse, numeric text such as "1" is never accepted
        // here.
        switch (name)
        {
            case "News": return true;
            case "Activity": return true;
            case "PortfolioTypeImg": return true;
            case "Promotions": return true;
            case "Articles": return true;
            case "Events": return true;
            default:        return false;
        }
    }

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name) => IsDefined(in name, false);

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// <c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.
    /// </param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.PressContentType"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        // The order matches the string overload: display names only when the flag is set, then
        // member names. The comparison is ordinal, so every character and its case must match. An
        // empty span matches nothing and returns false.
        if (allowMatchingMetadataAttribute is true)
        {
            var _allowMatchingMetadataAttributePressContentType = name;
            if (_allowMatchingMetadataAttributePressContentType.Equals("Новости".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributePressContentType.Equals("Мероприятия".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributePressContentType.Equals("Выполненные работы".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributePressContentType.Equals("Акции".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributePressContentType.Equals("Статьи".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributePressContentType.Equals("События".AsSpan(), StringComparison.Ordinal)) return true;
        }
        // This is reached both when the flag is off and when no display name matched above.
        var _pressContentType = name;
        if (_pressContentType.Equals("News".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_pressContentType.Equals("Activity".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_pressContentType.Equals("PortfolioTypeImg".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_pressContentType.Equals("Promotions".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_pressContentType.Equals("Articles".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_pressContentType.Equals("Events".AsSpan(), StringComparison.Ordinal)) return true;
        else                                                                            return false;
    }

    #endregion

    #region TryParse

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.PressContentType" /> to its <see cref="global::TALDAREN.Common.Enums.PressContentType" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.PressContentType" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] string name, out PressContentType value) => TryParse(name, out value, false, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.PressContentType" /> to its <see cref="global::TALDAREN.Common.Enums.PressContentType" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.PressContentType" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] string name, out PressContentType value, bool ignoreCase) => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.PressContentType" /> to its <see cref="global::TALDAREN.Common.Enums.PressContentType" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.PressContentType" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <param name="allowMatchingMetadataAttribute"><c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] string name, out PressContentType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // Lookup order is display names (only with the flag set), then member names, then integer
        // text. Each stage falls through on a miss, so the first match wins. The out value is
        // assigned only on the path that returns.
        if (allowMatchingMetadataAttribute is true)
        {
            // The display-name switches have no default arm. A miss leaves this block and
            // continues to the member-name checks instead of failing.
            if (ignoreCase is true)
            {
                switch (name)
                {
                    // The not null guard keeps Equals from running on a null receiver, so a null
                    // name skips every case. OrdinalIgnoreCase also folds Cyrillic letters, so an
                    // all upper-case display name still matches.
                    case not null when name.Equals("Новости", StringComparison.OrdinalIgnoreCase):
                        value = PressContentType.News;
                        return true;
                    case not null when name.Equals("Мероприятия", StringComparison.OrdinalIgnoreCase):
                        value = PressContentType.Activity;
                        return true;
                    case not null when name.Equals("Выполненные работы", StringComparison.OrdinalIgnoreCase):
                        value = PressContentType.PortfolioTypeImg;
                        return true;
                    case not null when name.Equals("Акции", StringComparison.OrdinalIgnoreCase):
                        value = PressContentType.Promotions;
                        return true;
                    case not null when name.Equals("Статьи", StringComparison.OrdinalIgnoreCase):
                        value = PressContentType.Articles;
                        return true;
                    case not null when name.Equals("События", StringComparison.OrdinalIgnoreCase):
                        value = PressContentType.Events;
                        return true;
                }
            }
            else
            {
                switch (name)
                {
                    case "Новости":
                        value = PressContentType.News;
                        return true;
                    case "Мероприятия":
                        value = PressContentType.Activity;
                        return true;
                    case "Выполненные работы":
                        value = PressContentType.PortfolioTypeImg;
                        return true;
                    case "Акции":
                        value = PressContentType.Promotions;
                        return true;
                    case "Статьи":
                        value = PressContentType.Articles;
                        return true;
                    case "События":
                        value = PressContentType.Events;
                        return true;
                }
            }
        }
        // With ignoreCase set, every path in this block returns. The case-sensitive switch below
        // therefore runs only when ignoreCase is false.
        if (ignoreCase is true)
        {
            switch (name)
            {
                case not null when name.Equals("News", StringComparison.OrdinalIgnoreCase):
                    value = PressContentType.News;
                    return true;
                case not null when name.Equals("Activity", StringComparison.OrdinalIgnoreCase):
                    value = PressContentType.Activity;
                    return true;
                case not null when name.Equals("PortfolioTypeImg", StringComparison.OrdinalIgnoreCase):
                    value = PressContentType.PortfolioTypeImg;
                    return true;
                case not null when name.Equals("Promotions", StringComparison.OrdinalIgnoreCase):
                    value = PressContentType.Promotions;
                    return true;
                case not null when name.Equals("Articles", StringComparison.OrdinalIgnoreCase):
                    value = PressContentType.Articles;
                    return true;
                case not null when name.Equals("Events", StringComparison.OrdinalIgnoreCase):
                    value = PressContentType.Events;
                    return true;
                // Any text that int.TryParse accepts is cast to the enum without a range check.
                // For example, "42" succeeds and yields a value for which
                // IsDefined(PressContentType) is false. int.TryParse uses the current culture and
                // allows surrounding white space and a sign. Numbers outside the Int32 range fail
                // here and end in default.
                case not null when int.TryParse(name, out var _int32):
                    value = (PressContentType)_int32;
                    return true;
                default:
                    // On failure the out value is the enum's zero value, whether or not zero is
                    // one of the named members.
                    value = default;
                    return false;
            }
        }
        // In the case-sensitive path, null matches no constant and fails the not null guard. It
        // reaches default and returns false, which keeps the NotNullWhen(true) promise. Numeric
        // text is tried only after all six names.
        switch (name)
        {
            case "News":
                value = PressContentType.News;
                return true;
            case "Activity":
                value = PressContentType.Activity;
                return true;
            case "PortfolioTypeImg":
                value = PressContentType.PortfolioTypeImg;
                return true;
            case "Promotions":
                value = PressContentType.Promotions;
                return true;
            case "Articles":
                value = PressContentType.Articles;
                return true;
            case "Events":
                value = PressContentType.Events;
                return true;
            // This is the same unchecked integer cast as in the ignore-case branch. It is also
            // what turns the digits ToStringFast produces for an undefined value back into that
            // value.
            case not null when int.TryParse(name, out var _int32):
                value = (PressContentType)_int32;
                return true;
            default:
                value = default;
                return false;
        }
    }

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.PressContentType" /> to its <see cref="global::TALDAREN.Common.Enums.PressContentType" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.PressContentType" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out PressContentType value) => TryParse(in name, out value, false, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.PressContentType" /> to its <see cref="global::TALDAREN.Common.Enums.PressContentType" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.PressContentType" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out PressContentType value, bool ignoreCase) => TryParse(in name, out value, ignoreCase, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.PressContentType" /> to its <see cref="global::TALDAREN.Common.Enums.PressContentType" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.PressContentType" />.</param>
    /// <param name="result">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.PressContentType" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <param name="allowMatchingMetadataAttribute"><c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out PressContentType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // This is the span counterpart of the string overload, with the same lookup order and
        // fall-through. An empty span fails every name comparison and int.TryParse, so it returns
        // false with result set to default.
        if (allowMatchingMetadataAttribute is true)
        {
            // Any miss in either display-name chain leaves result unassigned here and continues to
            // the member-name checks, which assign it on every path.
            if (ignoreCase is true)
            {
                var _allowMatchingMetadataAttribute_IgnoreCasePressContentType = name;
                if (_allowMatchingMetadataAttribute_IgnoreCasePressContentType.Equals("Новости".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = PressContentType.News;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCasePressContentType.Equals("Мероприятия".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = PressContentType.Activity;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCasePressContentType.Equals("Выполненные работы".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = PressContentType.PortfolioTypeImg;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCasePressContentType.Equals("Акции".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = PressContentType.Promotions;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCasePressContentType.Equals("Статьи".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = PressContentType.Articles;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCasePressContentType.Equals("События".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = PressContentType.Events;
                    return true;
                }
            }
            else
            {
                var _allowMatchingMetadataAttributePressContentType = name;
                if (_allowMatchingMetadataAttributePressContentType.Equals("Новости".AsSpan(), StringComparison.Ordinal))
                {
                    result = PressContentType.News;
                    return true;
                }
                else if (_allowMatchingMetadataAttributePressContentType.Equals("Мероприятия".AsSpan(), StringComparison.Ordinal))
                {
                    result = PressContentType.Activity;
                    return true;
                }
                else if (_allowMatchingMetadataAttributePressContentType.Equals("Выполненные работы".AsSpan(), StringComparison.Ordinal))
                {
                    result = PressContentType.PortfolioTypeImg;
                    return true;
                }
                else if (_allowMatchingMetadataAttributePressContentType.Equals("Акции".AsSpan(), StringComparison.Ordinal))
                {
                    result = PressContentType.Promotions;
                    return true;
                }
                else if (_allowMatchingMetadataAttributePressContentType.Equals("Статьи".AsSpan(), StringComparison.Ordinal))
                {
                    result = PressContentType.Articles;
                    return true;
                }
                else if (_allowMatchingMetadataAttributePressContentType.Equals("События".AsSpan(), StringComparison.Ordinal))
                {
                    result = PressContentType.Events;
                    return true;
                }
            }
        }
        // Every branch of this block assigns result and returns, so the case-sensitive chain below
        // is reachable only when ignoreCase is false.
        if (ignoreCase is true)
        {
            var _pressContentType_IgnoreCase = name;
            if (_pressContentType_IgnoreCase.Equals("News".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = PressContentType.News;
                return true;
            }
            else if (_pressContentType_IgnoreCase.Equals("Activity".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = PressContentType.Activity;
                return true;
            }
            else if (_pressContentType_IgnoreCase.Equals("PortfolioTypeImg".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = PressContentType.PortfolioTypeImg;
                return true;
            }
            else if (_pressContentType_IgnoreCase.Equals("Promotions".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = PressContentType.Promotions;
                return true;
            }
            else if (_pressContentType_IgnoreCase.Equals("Articles".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = PressContentType.Articles;
                return true;
            }
            else if (_pressContentType_IgnoreCase.Equals("Events".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = PressContentType.Events;
                return true;
            }
            else if (int.TryParse(name, out var _int32))
            {
                // The span is parsed directly with no range check. Any Int32, including values
                // outside the six members, is returned as success.
                result = (PressContentType)_int32;
                return true;
            }
            else
            {
                result = default;
                return false;
            }
        }
        // This is the case-sensitive chain. Member names must match exactly before the integer
        // fallback is tried.
        var _pressContentType = name;
        if (_pressContentType.Equals("News".AsSpan(), StringComparison.Ordinal))
        {
            result = PressContentType.News;
            return true;
        }
        else if (_pressContentType.Equals("Activity".AsSpan(), StringComparison.Ordinal))
        {
            result = PressContentType.Activity;
            return true;
        }
        else if (_pressContentType.Equals("PortfolioTypeImg".AsSpan(), StringComparison.Ordinal))
        {
            result = PressContentType.PortfolioTypeImg;
            return true;
        }
        else if (_pressContentType.Equals("Promotions".AsSpan(), StringComparison.Ordinal))
        {
            result = PressContentType.Promotions;
            return true;
        }
        else if (_pressContentType.Equals("Articles".AsSpan(), StringComparison.Ordinal))
        {
            result = PressContentType.Articles;
            return true;
        }
        else if (_pressContentType.Equals("Events".AsSpan(), StringComparison.Ordinal))
        {
            result = PressContentType.Events;
            return true;
        }
        else if (int.TryParse(name, out var _int32))
        {
            result = (PressContentType)_int32;
            return true;
        }
        else
        {
            // Failure always leaves result at the enum's zero value.
            result = default;
            return false;
        }
    }

    #endregion

    #region GetValues

    /// <summary>
    /// Retrieves an array of the values of the constants in a specified enumeration.
    /// </summary>
    /// <returns>
    /// An array that contains the values of the constants in <see cref="global::TALDAREN.Common.Enums.PressContentType" />.
    /// </returns>
    public static PressContentType[] GetValues() => [
        PressContentType.News,
        PressContentType.Activity,
        PressContentType.PortfolioTypeImg,
        PressContentType.Promotions,
        PressContentType.Articles,
        PressContentType.Events
    ];

    #endregion

    #region GetNames

    /// <summary>
    /// Retrieves an array of the names of the constants in a specified enumeration.
    /// </summary>
    /// <returns>
    /// A string array of the names of the constants in <see cref="global::TALDAREN.Common.Enums.PressContentType" />.
    /// </returns>
    public static string[] GetNames() => [
        nameof(PressContentType.News),
        nameof(PressContentType.Activity),
        nameof(PressContentType.PortfolioTypeImg),
        nameof(PressContentType.Promotions),
        nameof(PressContentType.Articles),
        nameof(PressContentType.Events)
    ];

    #endregion
}
