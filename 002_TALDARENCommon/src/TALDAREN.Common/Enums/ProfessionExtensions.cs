using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
#nullable enable

namespace TALDAREN.Common.Enums;

/// <summary>
/// Contains extension methods for the <see cref="global::TALDAREN.Common.Enums.Profession" /> enum.
/// </summary>
public static class ProfessionExtensions
{
    /// <summary>Represents the number of values in the <see cref="global::TALDAREN.Common.Enums.Profession" /> enum.</summary>
    public const int Length = 4;
    #region ToStringFast

    /// <summary>
    /// Converts the value of a <see cref="global::TALDAREN.Common.Enums.Profession" /> instance to its equivalent string representation.
    /// </summary>
    /// <param name="value">A <see cref="global::TALDAREN.Common.Enums.Profession" /> value to convert to its string representation.</param>
    /// <returns>
    /// A string that represents the value of the <paramref name="value" /> instance.
    /// </returns>
    public static string ToStringFast(this Profession value) => value switch
    {
        Profession.Sales => "Менеджер отдела продаж",
        Profession.Delivery => "Менеджер отдела постоянной доставки сотрудников",
        Profession.Service => "Менеджер отдела сервиса",
        Profession.Partners => "Менеджер отдела по работе с партнерами",
        _ => value.ToString()
    };

    #endregion

    #region IsDefined

    /// <summary>
    /// Returns a value indicating whether the specified value exists in the current <see cref="global::TALDAREN.Common.Enums.Profession" /> enum type.
    /// </summary>
    /// <param name="value">The value to check.</param>
    /// <returns>
    /// <c>true</c> if the value exists in the current enum type; otherwise, <c>false</c>.
    /// </returns>
    public static bool IsDefined(Profession value) => value switch
    {
        Profession.Sales or Profession.Delivery or Profession.Service or Profession.Partners                                   => true,
        _                                                                                                                      => false
    };

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(string name) => IsDefined(name, false);

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// <c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.
    /// </param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        // Display names are checked first only when the flag is set. A miss breaks out of the
        // switch, so the four member names below are still accepted. Matching is exact and
        // case-sensitive.
        if (allowMatchingMetadataAttribute is true)
        {
            switch (name)
            {
                // These must stay character-for-character equal to the ToStringFast output,
                // including spaces, or that text stops being recognised.
                case "Менеджер отдела продаж": return true;
                case "Менеджер отдела постоянной доставки сотрудников": return true;
                case "Менеджер отдела сервиса": return true;
                case "Менеджер отдела по работе с партнерами": return true;
                default:        break;
            }
        }
        // A null name matches no case and returns false. Integer text is not accepted here, so
        // IsDefined and TryParse can disagree for "1".
        switch (name)
        {
            case "Sales": return true;
            case "Delivery": return true;
            case "Service": return true;
            case "Partners": return true;
            default:        return false;
        }
    }

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name) => IsDefined(in name, false);

    /// <summary>
    /// Determines whether a constant with a specific name is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>.
    /// </summary>
    /// <param name="name">The name of the constant to find.</param>
    /// <param name="allowMatchingMetadataAttribute">
    /// <c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.
    /// </param>
    /// <returns><c>true</c> if a constant with the name <paramref name="name"/> is defined in <see cref="global::TALDAREN.Common.Enums.Profession"/>; <c>false</c> otherwise.</returns>
    public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        // The span version keeps the same order: display names with the flag, then member names,
        // compared ordinally. An empty span matches nothing and returns false.
        if (allowMatchingMetadataAttribute is true)
        {
            var _allowMatchingMetadataAttributeProfession = name;
            if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела продаж".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела постоянной доставки сотрудников".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела сервиса".AsSpan(), StringComparison.Ordinal)) return true;
            else if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела по работе с партнерами".AsSpan(), StringComparison.Ordinal)) return true;
        }
        // This is reached when the flag is off or when no display name matched.
        var _profession = name;
        if (_profession.Equals("Sales".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_profession.Equals("Delivery".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_profession.Equals("Service".AsSpan(), StringComparison.Ordinal)) return true;
        else if (_profession.Equals("Partners".AsSpan(), StringComparison.Ordinal)) return true;
        else                                                             return false;
    }

    #endregion

    #region TryParse

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.Profession" /> to its <see cref="global::TALDAREN.Common.Enums.Profession" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.Profession" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.Profession" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] string name, out Profession value) => TryParse(name, out value, false, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.Profession" /> to its <see cref="global::TALDAREN.Common.Enums.Profession" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.Profession" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.Profession" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] string name, out Profession value, bool ignoreCase) => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.Profession" /> to its <see cref="global::TALDAREN.Common.Enums.Profession" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.Profession" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.Profession" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <param name="allowMatchingMetadataAttribute"><c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] string name, out Profession value, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // The order is display names (flag only), then member names, then integer text, and the
        // first match wins. A display-name miss falls through because those switches have no
        // default arm.
        if (allowMatchingMetadataAttribute is true)
        {
            if (ignoreCase is true)
            {
                switch (name)
                {
                    // The not null guard means a null name skips every case rather than calling
                    // Equals on null. OrdinalIgnoreCase folds the Cyrillic letters, so a
                    // differently cased display name still maps to the same member.
                    case not null when name.Equals("Менеджер отдела продаж", StringComparison.OrdinalIgnoreCase):
                        value = Profession.Sales;
                        return true;
                    case not null when name.Equals("Менеджер отдела постоянной доставки сотрудников", StringComparison.OrdinalIgnoreCase):
                        value = Profession.Delivery;
                        return true;
                    case not null when name.Equals("Менеджер отдела сервиса", StringComparison.OrdinalIgnoreCase):
                        value = Profession.Service;
                        return true;
                    case not null when name.Equals("Менеджер отдела по работе с партнерами", StringComparison.OrdinalIgnoreCase):
                        value = Profession.Partners;
                        return true;
                }
            }
            else
            {
                switch (name)
                {
                    case "Менеджер отдела продаж":
                        value = Profession.Sales;
                        return true;
                    case "Менеджер отдела постоянной доставки сотрудников":
                        value = Profession.Delivery;
                        return true;
                    case "Менеджер отдела сервиса":
                        value = Profession.Service;
                        return true;
                    case "Менеджер отдела по работе с партнерами":
                        value = Profession.Partners;
                        return true;
                }
            }
        }
        // Every path in this block returns, so the case-sensitive switch below runs only when
        // ignoreCase is false.
        if (ignoreCase is true)
        {
            switch (name)
            {
                case not null when name.Equals("Sales", StringComparison.OrdinalIgnoreCase):
                    value = Profession.Sales;
                    return true;
                case not null when name.Equals("Delivery", StringComparison.OrdinalIgnoreCase):
                    value = Profession.Delivery;
                    return true;
                case not null when name.Equals("Service", StringComparison.OrdinalIgnoreCase):
                    value = Profession.Service;
                    return true;
                case not null when name.Equals("Partners", StringComparison.OrdinalIgnoreCase):
                    value = Profession.Partners;
                    return true;
                // Integer text is cast without a range check. For example, "7" succeeds and gives
                // a value for which IsDefined(Profession) is false. Parsing follows the current
                // culture, allows white space and a sign, and fails for numbers beyond the Int32
                // range.
                case not null when int.TryParse(name, out var _int32):
                    value = (Profession)_int32;
                    return true;
                default:
                    // The failure result is the zero value of Profession, whether or not zero is a
                    // named member.
                    value = default;
                    return false;
            }
        }
        // In the case-sensitive path, null fails both the constant cases and the not null guard.
        // It returns false, matching NotNullWhen(true).
        switch (name)
        {
            case "Sales":
                value = Profession.Sales;
                return true;
            case "Delivery":
                value = Profession.Delivery;
                return true;
            case "Service":
                value = Profession.Service;
                return true;
            case "Partners":
                value = Profession.Partners;
                return true;
            // This unchecked cast is also what reads back the digits ToStringFast returns for a
            // value outside the four members.
            case not null when int.TryParse(name, out var _int32):
                value = (Profession)_int32;
                return true;
            default:
                value = default;
                return false;
        }
    }

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.Profession" /> to its <see cref="global::TALDAREN.Common.Enums.Profession" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.Profession" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.Profession" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Profession value) => TryParse(in name, out value, false, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.Profession" /> to its <see cref="global::TALDAREN.Common.Enums.Profession" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.Profession" />.</param>
    /// <param name="value">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.Profession" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Profession value, bool ignoreCase) => TryParse(in name, out value, ignoreCase, false);

    /// <summary>
    /// Converts the specified string representation of a <see cref="global::TALDAREN.Common.Enums.Profession" /> to its <see cref="global::TALDAREN.Common.Enums.Profession" /> equivalent.
    /// </summary>
    /// <param name="name">The string representation of the <see cref="global::TALDAREN.Common.Enums.Profession" />.</param>
    /// <param name="result">
    /// When this method returns, contains the <see cref="global::TALDAREN.Common.Enums.Profession" /> value equivalent to the value contained in <paramref name="name" />,
    /// if the conversion succeeded, or zero if the conversion failed.
    /// </param>
    /// <param name="ignoreCase"><c>true</c> to ignore case; <c>false</c> to regard case.</param>
    /// <param name="allowMatchingMetadataAttribute"><c>true</c> to allow matching against the display names of the enum values; otherwise, <c>false</c>.</param>
    /// <returns>
    /// <c>true</c> if the value was converted successfully; otherwise, <c>false</c>.
    /// </returns>
    public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out Profession result, bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        // This mirrors the string overload's lookup order and fall-through. An empty span fails
        // every comparison and the integer parse, so it returns false with the default result.
        if (allowMatchingMetadataAttribute is true)
        {
            // A miss in either display-name chain leaves result unassigned and drops to the
            // member-name checks, which assign it on every path.
            if (ignoreCase is true)
            {
                var _allowMatchingMetadataAttribute_IgnoreCaseProfession = name;
                if (_allowMatchingMetadataAttribute_IgnoreCaseProfession.Equals("Менеджер отдела продаж".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = Profession.Sales;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCaseProfession.Equals("Менеджер отдела постоянной доставки сотрудников".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = Profession.Delivery;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCaseProfession.Equals("Менеджер отдела сервиса".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = Profession.Service;
                    return true;
                }
                else if (_allowMatchingMetadataAttribute_IgnoreCaseProfession.Equals("Менеджер отдела по работе с партнерами".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = Profession.Partners;
                    return true;
                }
            }
            else
            {
                var _allowMatchingMetadataAttributeProfession = name;
                if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела продаж".AsSpan(), StringComparison.Ordinal))
                {
                    result = Profession.Sales;
                    return true;
                }
                else if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела постоянной доставки сотрудников".AsSpan(), StringComparison.Ordinal))
                {
                    result = Profession.Delivery;
                    return true;
                }
                else if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела сервиса".AsSpan(), StringComparison.Ordinal))
                {
                    result = Profession.Service;
                    return true;
                }
                else if (_allowMatchingMetadataAttributeProfession.Equals("Менеджер отдела по работе с партнерами".AsSpan(), StringComparison.Ordinal))
                {
                    result = Profession.Partners;
                    return true;
                }
            }
        }
        // Every branch here assigns result and returns, keeping the case-sensitive chain below for
        // ignoreCase false only.
        if (ignoreCase is true)
        {
            var _profession_IgnoreCase = name;
            if (_profession_IgnoreCase.Equals("Sales".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = Profession.Sales;
                return true;
            }
            else if (_profession_IgnoreCase.Equals("Delivery".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = Profession.Delivery;
                return true;
            }
            else if (_profession_IgnoreCase.Equals("Service".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = Profession.Service;
                return true;
            }
            else if (_profession_IgnoreCase.Equals("Partners".AsSpan(), StringComparison.OrdinalIgnoreCase))
            {
                result = Profession.Partners;
                return true;
            }
            else if (int.TryParse(name, out var _int32))
            {
                // Any Int32 that int.TryParse reads from the span is returned as success, even
                // outside the four members.
                result = (Profession)_int32;
                return true;
            }
            else
            {
                result = default;
                return false;
            }
        }
        // Member names must match exactly here before the integer fallback is tried.
        var _profession = name;
        if (_profession.Equals("Sales".AsSpan(), StringComparison.Ordinal))
        {
            result = Profession.Sales;
            return true;
        }
        else if (_profession.Equals("Delivery".AsSpan(), StringComparison.Ordinal))
        {
            result = Profession.Delivery;
            return true;
        }
        else if (_profession.Equals("Service".AsSpan(), StringComparison.Ordinal))
        {
            result = Profession.Service;
            return true;
        }
        else if (_profession.Equals("Partners".AsSpan(), StringComparison.Ordinal))
        {
            result = Profession.Partners;
            return true;
        }
        else if (int.TryParse(name, out var _int32))
        {
            result = (Profession)_int32;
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
    /// An array that contains the values of the constants in <see cref="global::TALDAREN.Common.Enums.Profession" />.
    /// </returns>
    public static Profession[] GetValues() => [
        Profession.Sales,
        Profession.Delivery,
        Profession.Service,
        Profession.Partners
    ];

    #endregion

    #region GetNames

    /// <summary>
    /// Retrieves an array of the names of the constants in a specified enumeration.
    /// </summary>
    /// <returns>
    /// A string array of the names of the constants in <see cref="global::TALDAREN.Common.Enums.Profession" />.
    /// </returns>
    public static string[] GetNames() => [
        nameof(Profession.Sales),
        nameof(Profession.Delivery),
        nameof(Profession.Service),
        nameof(Profession.Partners)
    ];

    #endregion
}
