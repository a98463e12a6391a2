/*
 * Converts ComfortClass values to and from text using fixed switches over the four members
 * Unknown, Budget, Comfort and Lux. ToStringFast gives Russian display text. IsDefined and
 * TryParse accept the member names, and also that display text when allowMatchingMetadataAttribute
 * is true. The shorter overloads forward to the fullest ones, passing false for any omitted flag.
 * The string and ReadOnlySpan<char> families check in the same order, and nothing is shared
 * between calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
#pragma warning disable CS8981, IDE0079, CA1816, CA1820, CA1861, CA1866

namespace TALDAREN.Common.Enums;

public static class ComfortClassExtensions
{
    /// <summary>
    /// Equals the number of entries in GetValues and GetNames, so it must change together with them
    /// and with every switch below.
    /// </summary>
    public const int Length = 4;

    /// <summary>
    /// Returns display text for the four listed members. Any other value, such as an integer cast
    /// in by TryParse, falls through to the enum's own ToString.
    /// </summary>
    public static string ToStringFast(this ComfortClass value)
        => value switch
        {
            ComfortClass.Unknown => "Неизвестно",
            ComfortClass.Budget => "Бюджет",
            ComfortClass.Comfort => "Комфорт",
            ComfortClass.Lux => "Люкс",
            _ => value.ToString()
        };

    /// <summary>
    /// Tests the value rather than a name, so a number cast into ComfortClass that is none of the
    /// four members returns false.
    /// </summary>
    public static bool IsDefined(ComfortClass value)
        => value switch
        {
            ComfortClass.Unknown => true,
            ComfortClass.Budget => true,
            ComfortClass.Comfort => true,
            ComfortClass.Lux => true,
            _ => false
        };

    public static bool IsDefined(string name)
        => IsDefined(name, false);

    /// <summary>
    /// Switching on string constants compares exactly, so matching is case-sensitive and a null
    /// name gives false. For example, "Люкс" is true only with the flag set, while "Lux" is true
    /// either way.
    /// </summary>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        bool _result = false;
        if (allowMatchingMetadataAttribute)
            _result = name switch
            {
                "Неизвестно" => true,
                "Бюджет" => true,
                "Комфорт" => true,
                "Люкс" => true,
                _ => false
            };

        // The member-name test always runs, so setting the flag only widens what is accepted.
        return _result || name switch
        {
            "Unknown" => true,
            "Budget" => true,
            "Comfort" => true,
            "Lux" => true,
            _ => false
        };
    }

    public static bool IsDefined(scoped in ReadOnlySpan<char> name)
        => IsDefined(name, false);

    /// <summary>
    /// Gives the same exact results as the string overload by comparing with Equals under ordinal
    /// rules. An empty span matches nothing and returns false.
    /// </summary>
    public static bool IsDefined(scoped in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        bool _result = false;
        if (allowMatchingMetadataAttribute)
            _result = name switch
            {
                _ when name.Equals("Неизвестно", StringComparison.Ordinal) => true,
                _ when name.Equals("Бюджет", StringComparison.Ordinal) => true,
                _ when name.Equals("Комфорт", StringComparison.Ordinal) => true,
                _ when name.Equals("Люкс", StringComparison.Ordinal) => true,
                _ => false
            };

        return _result || name switch
        {
            _ when name.Equals("Unknown", StringComparison.Ordinal) => true,
            _ when name.Equals("Budget", StringComparison.Ordinal) => true,
            _ when name.Equals("Comfort", StringComparison.Ordinal) => true,
            _ when name.Equals("Lux", StringComparison.Ordinal) => true,
            _ => false
        };
    }

    public static bool TryParse([NotNullWhen(true)] string? name, out ComfortClass value)
        => TryParse(name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] string? name, out ComfortClass value, bool ignoreCase)
        => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Checks display text first when allowed, then member names, then integer text, and the first
    /// match returns true. For example, ("lux", ignoreCase: false) fails, ("lux", true) yields Lux,
    /// and ("Комфорт", false, false) fails because display text is tried only with the flag.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] string? name,
        out ComfortClass value,
        bool ignoreCase,
        bool allowMatchingMetadataAttribute)
    {
        // A miss in this pass does not return; control falls through to the member-name pass
        // below.
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                switch (name)
                {
                    // Null is caught before the guarded Equals calls run on it. Breaking passes it
                    // on to the later switch, which rejects it as well.
                    case null:
                        break;
                    case var _ when name.Equals("Неизвестно", StringComparison.OrdinalIgnoreCase):
                        value = ComfortClass.Unknown;
                        return true;
                    case var _ when name.Equals("Бюджет", StringComparison.OrdinalIgnoreCase):
                        value = ComfortClass.Budget;
                        return true;
                    case var _ when name.Equals("Комфорт", StringComparison.OrdinalIgnoreCase):
                        value = ComfortClass.Comfort;
                        return true;
                    case var _ when name.Equals("Люкс", StringComparison.OrdinalIgnoreCase):
                        value = ComfortClass.Lux;
                        return true;
                }
            }
            else
            {
                // Constant cases compare ordinally, and null matches none of them, so no explicit
                // null case is needed here.
                switch (name)
                {
                    case "Неизвестно":
                        value = ComfortClass.Unknown;
                        return true;
                    case "Бюджет":
                        value = ComfortClass.Budget;
                        return true;
                    case "Комфорт":
                        value = ComfortClass.Comfort;
                        return true;
                    case "Люкс":
                        value = ComfortClass.Lux;
                        return true;
                }
            }
        }

        if (ignoreCase)
        {
            switch (name)
            {
                case null:
                    break;
                case var _ when name.Equals("Unknown", StringComparison.OrdinalIgnoreCase):
                    value = ComfortClass.Unknown;
                    return true;
                case var _ when name.Equals("Budget", StringComparison.OrdinalIgnoreCase):
                    value = ComfortClass.Budget;
                    return true;
                case var _ when name.Equals("Comfort", StringComparison.OrdinalIgnoreCase):
                    value = ComfortClass.Comfort;
                    return true;
                case var _ when name.Equals("Lux", StringComparison.OrdinalIgnoreCase):
                    value = ComfortClass.Lux;
                    return true;
                // Any text that int.TryParse accepts is cast straight to ComfortClass without a
                // range check, so "2" and "99" both succeed. The default integer style also allows
                // surrounding whitespace and a sign.
                case not null when int.TryParse(name, out int result):
                    value = (ComfortClass)result;
                    return true;
            }
        }
        else
        {
            switch (name)
            {
                case "Unknown":
                    value = ComfortClass.Unknown;
                    return true;
                case "Budget":
                    value = ComfortClass.Budget;
                    return true;
                case "Comfort":
                    value = ComfortClass.Comfort;
                    return true;
                case "Lux":
                    value = ComfortClass.Lux;
                    return true;
                case not null when int.TryParse(name, out int result):
                    value = (ComfortClass)result;
                    return true;
            }
        }

        // Failure still writes Unknown, so only the returned bool tells a parsed "Unknown" apart
        // from a rejected input.
        value = ComfortClass.Unknown;
        return false;
    }

    public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ComfortClass value)
        => TryParse(name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ComfortClass value,
        bool ignoreCase)
        => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Mirrors the string version, comparing with Equals instead of constant cases. A span cannot
    /// be null, so there is no null case, and an empty span fails.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out ComfortClass result,
        bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                switch (name)
                {
                    case var _ when name.Equals("Неизвестно", StringComparison.OrdinalIgnoreCase):
                        result = ComfortClass.Unknown;
                        return true;
                    case var _ when name.Equals("Бюджет", StringComparison.OrdinalIgnoreCase):
                        result = ComfortClass.Budget;
                        return true;
                    case var _ when name.Equals("Комфорт", StringComparison.OrdinalIgnoreCase):
                        result = ComfortClass.Comfort;
                        return true;
                    case var _ when name.Equals("Люкс", StringComparison.OrdinalIgnoreCase):
                        result = ComfortClass.Lux;
                        return true;
                }
            }
            else
            {
                switch (name)
                {
                    case var _ when name.Equals("Неизвестно", StringComparison.Ordinal):
                        result = ComfortClass.Unknown;
                        return true;
                    case var _ when name.Equals("Бюджет", StringComparison.Ordinal):
                        result = ComfortClass.Budget;
                        return true;
                    case var _ when name.Equals("Комфорт", StringComparison.Ordinal):
                        result = ComfortClass.Comfort;
                        return true;
                    case var _ when name.Equals("Люкс", StringComparison.Ordinal):
                        result = ComfortClass.Lux;
                        return true;
                }
            }
        }

        if (ignoreCase)
        {
            switch (name)
            {
                case var _ when name.Equals("Unknown", StringComparison.OrdinalIgnoreCase):
                    result = ComfortClass.Unknown;
                    return true;
                case var _ when name.Equals("Budget", StringComparison.OrdinalIgnoreCase):
                    result = ComfortClass.Budget;
                    return true;
                case var _ when name.Equals("Comfort", StringComparison.OrdinalIgnoreCase):
                    result = ComfortClass.Comfort;
                    return true;
                case var _ when name.Equals("Lux", StringComparison.OrdinalIgnoreCase):
                    result = ComfortClass.Lux;
                    return true;
                case var _ when int.TryParse(name, out int r):
                    result = (ComfortClass)r;
                    return true;
            }
        }
        else
        {
            switch (name)
            {
                case var _ when name.Equals("Unknown", StringComparison.Ordinal):
                    result = ComfortClass.Unknown;
                    return true;
                case var _ when name.Equals("Budget", StringComparison.Ordinal):
                    result = ComfortClass.Budget;
                    return true;
                case var _ when name.Equals("Comfort", StringComparison.Ordinal):
                    result = ComfortClass.Comfort;
                    return true;
                case var _ when name.Equals("Lux", StringComparison.Ordinal):
                    result = ComfortClass.Lux;
                    return true;
                case var _ when int.TryParse(name, out int r):
                    result = (ComfortClass)r;
                    return true;
            }
        }

        result = ComfortClass.Unknown;
        return false;
    }

    /// <summary>
    /// Uses the same order as GetNames, so index i of one array matches index i of the other. A new
    /// array is built per call, so callers may change it freely.
    /// </summary>
    public static ComfortClass[] GetValues()
        => new ComfortClass[]
        {
            ComfortClass.Unknown,
            ComfortClass.Budget,
            ComfortClass.Comfort,
            ComfortClass.Lux,
        };

    /// <summary>
    /// Returns member names, not display text. These, plus integer text, are all TryParse accepts
    /// when allowMatchingMetadataAttribute is false.
    /// </summary>
    public static string[] GetNames()
        => new string[]
        {
            "Unknown",
            "Budget",
            "Comfort",
            "Lux",
        };
}
