using System;
using System.Diagnostics.CodeAnalysis;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// Every member list in this class is written out by hand. Adding, renaming or removing a
    /// NetworkType member means updating Length, each switch, GetValues and GetNames together.
    /// Otherwise the changed member is reported as undefined and cannot be parsed by name.
    /// </summary>
    public static class NetworkTypeExtensions
    {
        /// <summary>
        /// Returns the number of elements in <see cref="NetworkType"/>
        /// </summary>
        /// <remarks>
        /// This is calculated at compile time.
        /// </remarks>
        public const int Length = 5;

        /// <summary>
        /// Converts an <see cref="NetworkType"/> to its <see cref="string"/> equivalent.
        /// </summary>
        /// <remarks>
        /// This method does not use reflection.
        /// </remarks>
        /// <param name="value">The value to convert.</param>
        /// <returns>A <see cref="string"/> representation of the value.</returns>
        public static string ToStringFast(this NetworkType value) =>
            value switch
            {
                NetworkType.None => "Разные домены без связи с TALDAREN",
                NetworkType.Multidomain => "Мультидомен",
                NetworkType.Subdomain => "Поддомен",
                NetworkType.Monodomain => "Монодомен",
                NetworkType.Subdirectory => "Подпапки",
                _ => value.ToString(),
            };

        /// <summary>
        /// Indicates whether a value of <see cref="NetworkType"/> is defined.
        /// </summary>
        /// <remarks>
        /// This method does not use reflection and should be preferred
        /// over <see cref="Enum.IsDefined(Type, object)"/>.
        /// </remarks>
        /// <inheritdoc cref="IsDefined(string)"/>
        public static bool IsDefined(NetworkType value) =>
            value switch
            {
                NetworkType.None => true,
                NetworkType.Multidomain => true,
                NetworkType.Subdomain => true,
                NetworkType.Monodomain => true,
                NetworkType.Subdirectory => true,
                _ => false,
            };

        /// <summary>
        /// Indicates whether a <see cref="string"/> is defined within <see cref="NetworkType"/>.
        /// </summary>
        /// <param name="name">The name to check.</param>
        public static bool IsDefined(string name) => IsDefined(name, false);

        /// <summary>
        /// Indicates whether a <see cref="string"/> is defined within <see cref="NetworkType"/>,
        /// optionally checking for matching descriptions.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to check descriptions.</param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            bool matched = false;
            if (allowMatchingMetadataAttribute)
            {
                // Descriptions are compared exactly, case-sensitive and ordinal. A miss leaves
                // matched false, so the member-name check below still runs.
                matched = name switch
                {
                    "Разные домены без связи с TALDAREN" => true,
                    "Мультидомен" => true,
                    "Поддомен" => true,
                    "Монодомен" => true,
                    "Подпапки" => true,
                    _ => false,
                };
            }
            if (matched)
                return true;

            // Numeric text is not recognised here, so IsDefined("1") is false while TryParse("1",
            // out _) returns true. Matching is ordinal and case-sensitive, and a null name matches
            // no case and gives false.
            return name switch
            {
                nameof(NetworkType.None) => true,
                nameof(NetworkType.Multidomain) => true,
                nameof(NetworkType.Subdomain) => true,
                nameof(NetworkType.Monodomain) => true,
                nameof(NetworkType.Subdirectory) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Indicates whether a <see cref="ReadOnlySpan{Char}"/> is defined within <see cref="NetworkType"/>.
        /// </summary>
        /// <param name="name">The name to check.</param>
        public static bool IsDefined(in ReadOnlySpan<char> name) => IsDefined(name, false);

        /// <summary>
        /// Indicates whether a <see cref="ReadOnlySpan{Char}"/> is defined within <see cref="NetworkType"/>,
        /// optionally checking for matching descriptions.
        /// </summary>
        /// <param name="name">The name to check.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to check descriptions.</param>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            // This mirrors the string overload: descriptions are checked only when the flag is
            // set, and member names are always checked afterwards.
            bool matched = false;
            if (allowMatchingMetadataAttribute)
            {
                // ReadOnlySpan is a struct, so { } always matches and only the when guard decides.
                // An empty span matches nothing and gives false.
                matched = name switch
                {
                    { } when name.Equals("Разные домены без связи с TALDAREN".AsSpan(), StringComparison.Ordinal) => true,
                    { } when name.Equals("Мультидомен".AsSpan(), StringComparison.Ordinal) => true,
                    { } when name.Equals("Поддомен".AsSpan(), StringComparison.Ordinal) => true,
                    { } when name.Equals("Монодомен".AsSpan(), StringComparison.Ordinal) => true,
                    { } when name.Equals("Подпапки".AsSpan(), StringComparison.Ordinal) => true,
                    _ => false,
                };
            }
            if (matched)
                return true;

            return name switch
            {
                { } when name.Equals(nameof(NetworkType.None).AsSpan(), StringComparison.Ordinal) => true,
                { } when name.Equals(nameof(NetworkType.Multidomain).AsSpan(), StringComparison.Ordinal) => true,
                { } when name.Equals(nameof(NetworkType.Subdomain).AsSpan(), StringComparison.Ordinal) => true,
                { } when name.Equals(nameof(NetworkType.Monodomain).AsSpan(), StringComparison.Ordinal) => true,
                { } when name.Equals(nameof(NetworkType.Subdirectory).AsSpan(), StringComparison.Ordinal) => true,
                _ => false,
            };
        }

        /// <summary>
        /// Converts a nullable <see cref="string"/> to its <see cref="NetworkType?"/> equivalent,
        /// returning a value indicating whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The nullable value to convert.</param>
        /// <param name="value">When this method returns, a boolean indicating successful conversion.</param>
        public static bool TryParse([NotNullWhen(true)] string? name, out NetworkType value) => TryParse(name, out value, false, false);

        /// <summary>
        /// Converts a nullable <see cref="string"/> to its <see cref="NetworkType?"/> equivalent,
        /// specifying a parameter that ignores casing,
        /// returning a value indicating whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The nullable value to convert.</param>
        /// <param name="value">When this method returns, a boolean indicating successful conversion.</param>
        /// <param name="ignoreCase">Whether to ignore casing.</param>
        public static bool TryParse ([NotNullWhen(true)] string? name, out NetworkType value, bool ignoreCase) => TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Converts a nullable <see cref="string"/> to its <see cref="NetworkType?"/> equivalent,
        /// specifying a parameter that ignores casing and allows for matching metadata,
        /// returning a value indicating whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The nullable value to convert.</param>
        /// <param name="value">When this method returns, a boolean indicating successful conversion.</param>
        /// <param name="ignoreCase">Whether to ignore casing.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to check descriptions.</param>
        public static bool TryParse([NotNullWhen(true)] string? name, out NetworkType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // Descriptions are tried before member names. The inner switches have no default, so
            // if no description matches, control falls through to the name and number checks below
            // instead of failing.
            if (allowMatchingMetadataAttribute)
            {
                if (ignoreCase)
                {
                    // The { } pattern rejects null before Equals is called, so a null name skips
                    // every guarded case here and falls through.
                    switch (name)
                    {
                        case { } when name.Equals("Разные домены без связи с TALDAREN", StringComparison.OrdinalIgnoreCase):
                            value = NetworkType.None;
                            return true;
                        case { } when name.Equals("Мультидомен", StringComparison.OrdinalIgnoreCase):
                            value = NetworkType.Multidomain;
                            return true;
                        case { } when name.Equals("Поддомен", StringComparison.OrdinalIgnoreCase):
                            value = NetworkType.Subdomain;
                            return true;
                        case { } when name.Equals("Монодомен", StringComparison.OrdinalIgnoreCase):
                            value = NetworkType.Monodomain;
                            return true;
                        case { } when name.Equals("Подпапки", StringComparison.OrdinalIgnoreCase):
                            value = NetworkType.Subdirectory;
                            return true;
                    }
                }
                else
                {
                    switch (name)
                    {
                        case "Разные домены без связи с TALDAREN":
                            value = NetworkType.None;
                            return true;
                        case "Мультидомен":
                            value = NetworkType.Multidomain;
                            return true;
                        case "Поддомен":
                            value = NetworkType.Subdomain;
                            return true;
                        case "Монодомен":
                            value = NetworkType.Monodomain;
                            return true;
                        case "Подпапки":
                            value = NetworkType.Subdirectory;
                            return true;
                    }
                }
            }

            // When ignoreCase is true this block always returns, so the exact-match switch below
            // runs only for case-sensitive parsing.
            if (ignoreCase)
            {
                switch (name)
                {
                    // OrdinalIgnoreCase folds case per character without culture rules, so
                    // "SUBDOMAIN" and "subdomain" both map to Subdomain.
                    case { } when name.Equals(nameof(NetworkType.None), StringComparison.OrdinalIgnoreCase):
                        value = NetworkType.None;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Multidomain), StringComparison.OrdinalIgnoreCase):
                        value = NetworkType.Multidomain;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Subdomain), StringComparison.OrdinalIgnoreCase):
                        value = NetworkType.Subdomain;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Monodomain), StringComparison.OrdinalIgnoreCase):
                        value = NetworkType.Monodomain;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Subdirectory), StringComparison.OrdinalIgnoreCase):
                        value = NetworkType.Subdirectory;
                        return true;
                    // Any text int.TryParse accepts counts as a success, even a number that is not
                    // a declared member, so "42" gives (NetworkType)42 and true. This case runs
                    // only after all five names have failed. With the default number style,
                    // surrounding spaces and a sign are allowed, so " 3" succeeds.
                    case { } when int.TryParse(name, out int n):
                        value = (NetworkType)n;
                        return true;
                    // On failure value is default(NetworkType), the zero value, so callers must
                    // check the returned bool rather than the output.
                    default:
                        value = default;
                        return false;
                }
            }
            // Constant patterns compare ordinally and case-sensitively, so "none" fails here but
            // succeeds when ignoreCase is true.
            switch (name)
            {
                case nameof(NetworkType.None):
                    value = NetworkType.None;
                    return true;
                case nameof(NetworkType.Multidomain):
                    value = NetworkType.Multidomain;
                    return true;
                case nameof(NetworkType.Subdomain):
                    value = NetworkType.Subdomain;
                    return true;
                case nameof(NetworkType.Monodomain):
                    value = NetworkType.Monodomain;
                    return true;
                case nameof(NetworkType.Subdirectory):
                    value = NetworkType.Subdirectory;
                    return true;
                // This is the same numeric fallback as in the case-insensitive branch, so
                // undeclared numbers pass here too. A null name fails the { } pattern and reaches
                // default.
                case { } when int.TryParse(name, out int n):
                    value = (NetworkType)n;
                    return true;
                default:
                    value = default;
                    return false;
            }
        }

        /// <summary>
        /// Converts a <see cref="ReadOnlySpan{Char}"/> to its <see cref="NetworkType?"/> equivalent,
        /// returning a value indicating whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The span to convert.</param>
        /// <param name="value">When this method returns, a boolean indicating successful conversion.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out NetworkType value) => TryParse(name, out value, false, false);

        /// <summary>
        /// Converts a <see cref="ReadOnlySpan{Char}"/> to its <see cref="NetworkType?"/> equivalent,
        /// specifying a parameter that ignores casing,
        /// returning a value indicating whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The span to convert.</param>
        /// <param name="value">When this method returns, a boolean indicating successful conversion.</param>
        /// <param name="ignoreCase">Whether to ignore casing.</param>
        public static bool TryParse ([NotNullWhen(true)] in ReadOnlySpan<char> name, out NetworkType value, bool ignoreCase) => TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Converts a <see cref="ReadOnlySpan{Char}"/> to its <see cref="NetworkType?"/> equivalent,
        /// specifying a parameter that ignores casing and allows for matching metadata,
        /// returning a value indicating whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The span to convert.</param>
        /// <param name="result">When this method returns, a boolean indicating successful conversion.</param>
        /// <param name="ignoreCase">Whether to ignore casing.</param>
        /// <param name="allowMatchingMetadataAttribute">Whether to check descriptions.</param>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out NetworkType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // This mirrors the string overload: descriptions first, falling through to names and
            // then digits when none match.
            if (allowMatchingMetadataAttribute)
            {
                if (ignoreCase)
                {
                    // Case folding also covers the Cyrillic descriptions, so a description typed
                    // in a different case still maps to its member.
                    switch (name)
                    {
                        case { } when name.Equals("Разные домены без связи с TALDAREN".AsSpan(), StringComparison.OrdinalIgnoreCase):
                            result = NetworkType.None;
                            return true;
                        case { } when name.Equals("Мультидомен".AsSpan(), StringComparison.OrdinalIgnoreCase):
                            result = NetworkType.Multidomain;
                            return true;
                        case { } when name.Equals("Поддомен".AsSpan(), StringComparison.OrdinalIgnoreCase):
                            result = NetworkType.Subdomain;
                            return true;
                        case { } when name.Equals("Монодомен".AsSpan(), StringComparison.OrdinalIgnoreCase):
                            result = NetworkType.Monodomain;
                            return true;
                        case { } when name.Equals("Подпапки".AsSpan(), StringComparison.OrdinalIgnoreCase):
                            result = NetworkType.Subdirectory;
                            return true;
                    }
                }
                else
                {
                    switch (name)
                    {
                        case { } when name.Equals("Разные домены без связи с TALDAREN".AsSpan(), StringComparison.Ordinal):
                            result = NetworkType.None;
                            return true;
                        case { } when name.Equals("Мультидомен".AsSpan(), StringComparison.Ordinal):
                            result = NetworkType.Multidomain;
                            return true;
                        case { } when name.Equals("Поддомен".AsSpan(), StringComparison.Ordinal):
                            result = NetworkType.Subdomain;
                            return true;
                        case { } when name.Equals("Монодомен".AsSpan(), StringComparison.Ordinal):
                            result = NetworkType.Monodomain;
                            return true;
                        case { } when name.Equals("Подпапки".AsSpan(), StringComparison.Ordinal):
                            result = NetworkType.Subdirectory;
                            return true;
                    }
                }
            }

            // As in the string overload, this block always returns when ignoreCase is true.
            if (ignoreCase)
            {
                switch (name)
                {
                    case { } when name.Equals(nameof(NetworkType.None).AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = NetworkType.None;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Multidomain).AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = NetworkType.Multidomain;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Subdomain).AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = NetworkType.Subdomain;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Monodomain).AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = NetworkType.Monodomain;
                        return true;
                    case { } when name.Equals(nameof(NetworkType.Subdirectory).AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = NetworkType.Subdirectory;
                        return true;
                    // Digits have no case, so the numeric fallback behaves the same with or
                    // without ignoreCase.
                    case { } when int.TryParse(name, out int n):
                        result = (NetworkType)n;
                        return true;
                    default:
                        result = default;
                        return false;
                }
            }
            switch (name)
            {
                case { } when name.Equals(nameof(NetworkType.None).AsSpan(), StringComparison.Ordinal):
                    result = NetworkType.None;
                    return true;
                case { } when name.Equals(nameof(NetworkType.Multidomain).AsSpan(), StringComparison.Ordinal):
                    result = NetworkType.Multidomain;
                    return true;
                case { } when name.Equals(nameof(NetworkType.Subdomain).AsSpan(), StringComparison.Ordinal):
                    result = NetworkType.Subdomain;
                    return true;
                case { } when name.Equals(nameof(NetworkType.Monodomain).AsSpan(), StringComparison.Ordinal):
                    result = NetworkType.Monodomain;
                    return true;
                case { } when name.Equals(nameof(NetworkType.Subdirectory).AsSpan(), StringComparison.Ordinal):
                    result = NetworkType.Subdirectory;
                    return true;
                // This is the numeric fallback for spans, so "7" gives (NetworkType)7 and true.
                // The span IsDefined overloads never accept digits, so the two can disagree on the
                // same text.
                case { } when int.TryParse(name, out int n):
                    result = (NetworkType)n;
                    return true;
                // On failure result is default(NetworkType), so the returned bool is the only
                // signal of success.
                default:
                    result = default;
                    return false;
            }
        }

        /// <summary>
        /// Retrieves an array of the values.
        /// </summary>
        /// <remarks>
        /// This method does not use reflection and should be preferred
        /// over <see cref="Enum.GetValues(Type)"/>.
        /// </remarks>
        public static NetworkType[] GetValues() => new NetworkType[]
        {
            NetworkType.None,
            NetworkType.Multidomain,
            NetworkType.Subdomain,
            NetworkType.Monodomain,
            NetworkType.Subdirectory,
        };

        /// <summary>
        /// Retrieves an array of the names of the constants in a specified NetworkType.
        /// </summary>
        /// <remarks>
        /// This method does not use reflection and should be preferred
        /// over <see cref="Enum.GetNames(Type)"/>.
        /// </remarks>
        public static string[] GetNames() => new string[]
        {
            nameof(NetworkType.None),
            nameof(NetworkType.Multidomain),
            nameof(NetworkType.Subdomain),
            nameof(NetworkType.Monodomain),
            nameof(NetworkType.Subdirectory),
        };
    }
}
