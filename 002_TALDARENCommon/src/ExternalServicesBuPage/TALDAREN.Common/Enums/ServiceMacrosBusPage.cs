using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// The extension methods for the enum "ServiceMacrosBusPage".
    /// </summary>
    public static class ServiceMacrosBusPageExtensions
    {
        #region Constants
        /// <summary>
        /// The number of elements of the enum "ServiceMacrosBusPage" at compile time.
        /// </summary>
        public const int Length = 8;
        #endregion

        #region String methods

        /// <summary>
        /// Retrieves a string representation of a specified <see cref="ServiceMacrosBusPage"/> value.
        /// </summary>
        /// <param name="value">The <see cref="ServiceMacrosBusPage"/> value to convert to its string representation.</param>
        /// <returns>
        /// The string representation of the <paramref name="value"/> parameter. 
        /// If the value is <see cref="ServiceMacrosBusPage.CountPlaces"/>, <see cref="ServiceMacrosBusPage.BusTypeRp"/>, <see cref="ServiceMacrosBusPage.BusType"/>, <see cref="ServiceMacrosBusPage.ComfortClass"/>, 
        /// <see cref="ServiceMacrosBusPage.City"/>, <see cref="ServiceMacrosBusPage.BusTypeTvor"/>, <see cref="ServiceMacrosBusPage.BusTypeTvorMn"/> or <see cref="ServiceMacrosBusPage.BusTypeMn"/>, 
        /// this method returns the corresponding string representation value ("%places%", "%typeRp%", "%type%", "%class%", "%city%", "%typeTvor%", "%typeTvorMn%" or "%typeMn%"). 
        /// Otherwise, this method returns the string representation of the enumerated constant.
        /// </returns>
        public static string ToStringFast(this ServiceMacrosBusPage value)
        {
            // The tokens returned here are not the constant names. This output only parses back
            // through TryParse or IsDefined when allowMatchingMetadataAttribute is true: City
            // gives "%city%", which TryParse("%city%", out v) rejects by default. A value outside
            // the eight declared members falls through to value.ToString(). Because of the closing
            // percent sign, no token occurs inside another, e.g. "%type%" is not a substring of
            // "%typeRp%" or "%typeMn%", and a new token should keep that. This switch, the switch
            // in IsDefined, every TryParse, GetValues, GetNames and Length all list the same eight
            // members and must change together.
            return value switch
            {
                ServiceMacrosBusPage.CountPlaces => "%places%",
                ServiceMacrosBusPage.BusTypeRp => "%typeRp%",
                ServiceMacrosBusPage.BusType => "%type%",
                ServiceMacrosBusPage.ComfortClass => "%class%",
                ServiceMacrosBusPage.City => "%city%",
                ServiceMacrosBusPage.BusTypeTvor => "%typeTvor%",
                ServiceMacrosBusPage.BusTypeTvorMn => "%typeTvorMn%",
                ServiceMacrosBusPage.BusTypeMn => "%typeMn%",
                _ => value.ToString()
            };
        }

        #endregion

        #region Is defined

        /// <summary>
        /// Determines whether a <see cref="ServiceMacrosBusPage" /> is defined.
        /// </summary>
        /// <param name="value">The <see cref="ServiceMacrosBusPage"/> to check.</param>
        /// <returns>
        ///   <c>true</c> if the specified <paramref name="value"/> is defined; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(ServiceMacrosBusPage value) =>
            value switch
            {
                ServiceMacrosBusPage.CountPlaces => true,
                ServiceMacrosBusPage.BusTypeRp => true,
                ServiceMacrosBusPage.BusType => true,
                ServiceMacrosBusPage.ComfortClass => true,
                ServiceMacrosBusPage.City => true,
                ServiceMacrosBusPage.BusTypeTvor => true,
                ServiceMacrosBusPage.BusTypeTvorMn => true,
                ServiceMacrosBusPage.BusTypeMn => true,
                _ => false
            };

        /// <summary>
        /// Determines whether a constant with the specified name exists.
        /// </summary>
        /// <param name="name">The name of the constant which presence is determined.</param>
        /// <returns>
        ///   <c>true</c> if a constant with the specified <paramref name="name"/> exists; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(string? name) => IsDefined(name, false);

        /// <summary>
        /// Determines whether a constant with the specified name exists.
        /// </summary>
        /// <param name="name">The name of the constant which presence is determined.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Set the parameter <paramref name="allowMatchingMetadataAttribute"/> to <see langword="true"/> to also accept
        /// the string representation values such as "%places%", not only the constant names.
        /// </param>
        /// <returns>
        ///   <c>true</c> if a constant with the specified <paramref name="name"/> exists; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(string? name, bool allowMatchingMetadataAttribute)
        {
            // A token match returns early, but a miss does not return false. The name checks below
            // still run, so with the flag set both "%places%" and "CountPlaces" are accepted.
            if (allowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case "%places%":
                    case "%typeRp%":
                    case "%type%":
                    case "%class%":
                    case "%city%":
                    case "%typeTvor%":
                    case "%typeTvorMn%":
                    case "%typeMn%":
                        return true;
                }
            }

            // Only the exact, case-sensitive constant names count here. Unlike TryParse, there is
            // no numeric fallback and no ignoreCase option. So IsDefined("2") and
            // IsDefined("city") are false, although TryParse accepts "2", and "city" with
            // ignoreCase. Null matches no case and ends at false.
            switch (name)
            {
                case "CountPlaces":
                case "BusTypeRp":
                case "BusType":
                case "ComfortClass":
                case "City":
                case "BusTypeTvor":
                case "BusTypeTvorMn":
                case "BusTypeMn":
                    return true;
            }

            // Reached for null, for empty text, for numeric text, and for tokens when the flag is
            // off.
            return false;
        }

        /// <summary>
        /// Determines whether a constant with the specified name exists.
        /// </summary>
        /// <param name="name">The name of the constant which presence is determined.</param>
        /// <returns>
        ///   <c>true</c> if a constant with the specified <paramref name="name"/> exists; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(in ReadOnlySpan<char> name) => IsDefined(name, false);

        /// <summary>
        /// Determines whether a constant with the specified name exists.
        /// </summary>
        /// <param name="name">The name of the constant which presence is determined.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Set the parameter <paramref name="allowMatchingMetadataAttribute"/> to <see langword="true"/> to also accept
        /// the string representation values such as "%places%", not only the constant names.
        /// </param>
        /// <returns>
        ///   <c>true</c> if a constant with the specified <paramref name="name"/> exists; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            // Ordinal span comparison gives the same results as the string switch in the string
            // overload, so both IsDefined forms agree on every input. No two literals are equal,
            // so the order of these tests does not change the result.
            if (allowMatchingMetadataAttribute)
            {
                if (name.Equals("%places%".AsSpan(), StringComparison.Ordinal)) return true;
                if (name.Equals("%typeRp%".AsSpan(), StringComparison.Ordinal)) return true;
                if (name.Equals("%type%".AsSpan(), StringComparison.Ordinal)) return true;
                if (name.Equals("%class%".AsSpan(), StringComparison.Ordinal)) return true;
                if (name.Equals("%city%".AsSpan(), StringComparison.Ordinal)) return true;
                if (name.Equals("%typeTvor%".AsSpan(), StringComparison.Ordinal)) return true;
                if (name.Equals("%typeTvorMn%".AsSpan(), StringComparison.Ordinal)) return true;
                if (name.Equals("%typeMn%".AsSpan(), StringComparison.Ordinal)) return true;
            }

            // Matching is always case-sensitive and no numeric text is accepted. An empty span
            // fails every test and returns false.
            if (name.Equals("CountPlaces".AsSpan(), StringComparison.Ordinal)) return true;
            if (name.Equals("BusTypeRp".AsSpan(), StringComparison.Ordinal)) return true;
            if (name.Equals("BusType".AsSpan(), StringComparison.Ordinal)) return true;
            if (name.Equals("ComfortClass".AsSpan(), StringComparison.Ordinal)) return true;
            if (name.Equals("City".AsSpan(), StringComparison.Ordinal)) return true;
            if (name.Equals("BusTypeTvor".AsSpan(), StringComparison.Ordinal)) return true;
            if (name.Equals("BusTypeTvorMn".AsSpan(), StringComparison.Ordinal)) return true;
            if (name.Equals("BusTypeMn".AsSpan(), StringComparison.Ordinal)) return true;

            return false;
        }
        #endregion

        #region Parse

        /// <summary>
        /// Converts the string representation of a <see cref="ServiceMacrosBusPage"/> enumerated constant to its enumerated value.
        /// </summary>
        /// <param name="name">The string representation of the enumeration.</param>
        /// <param name="value">
        /// When this method returns, the enumerator value equivalent to the enumerator contained in <paramref name="name"/>, if the conversion succeeded, 
        /// or the default value of <see cref="ServiceMacrosBusPage"/> if the conversion failed. 
        /// The conversion fails if the <paramref name="name"/> is <see langword="null"/> or is not a member of the <see cref="ServiceMacrosBusPage"/> enumeration. 
        /// This parameter is passed uninitialized. 
        /// This parameter value corresponds to the output value of the ToString() method of the <see cref="ServiceMacrosBusPage"/>.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the name parameter converts to a member of <see cref="ServiceMacrosBusPage" />; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out ServiceMacrosBusPage value) => 
            TryParse(name, out value, false, false);

        /// <summary>
        /// Converts the string representation of a <see cref="ServiceMacrosBusPage"/> enumerated constant to its enumerated value.
        /// The return value indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The string representation of the enumeration.</param>
        /// <param name="value">
        /// When this method returns, the enumerator value equivalent to the enumerator contained in <paramref name="name"/>, if the conversion succeeded, 
        /// or the default value of <see cref="ServiceMacrosBusPage"/> if the conversion failed. 
        /// The conversion fails if the <paramref name="name"/> is <see langword="null"/> or is not a member of the <see cref="ServiceMacrosBusPage"/> enumeration. 
        /// This parameter is passed uninitialized. 
        /// This parameter value corresponds to the output value of the ToString() method of the <see cref="ServiceMacrosBusPage"/>.
        /// </param>
        /// <param name="ignoreCase">Determines whether this method ignores case; true to ignore case; false to regard case.</param>
        /// <returns>
        ///   <c>true</c> if the name parameter converts to a member of <see cref="ServiceMacrosBusPage" />; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out ServiceMacrosBusPage value, bool ignoreCase) => 
            TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Converts the string representation of the name or numeric value of an enumerated constant to an equivalent enumerated object.
        /// The return value indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The string representation of the enumeration name or numeric value.</param>
        /// <param name="value">
        /// When this method returns, the enumerator value equivalent to the enumerator contained in <paramref name="name"/>, if the conversion succeeded, 
        /// or the default value of <see cref="ServiceMacrosBusPage"/> if the conversion failed. 
        /// The conversion fails if the <paramref name="name"/> is <see langword="null"/> or is not a member of the <see cref="ServiceMacrosBusPage"/> enumeration. 
        /// This parameter is passed uninitialized. 
        /// This parameter value corresponds to the output value of the ToString() method of the <see cref="ServiceMacrosBusPage"/>.
        /// </param>
        /// <param name="ignoreCase">Determines whether this method ignores case; true to ignore case; false to regard case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Set the parameter <paramref name="allowMatchingMetadataAttribute"/> to <see langword="true"/> to also accept
        /// the string representation values such as "%places%", not only the constant names.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the name parameter converts to a member of <see cref="ServiceMacrosBusPage" />; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryParse([NotNullWhen(true)] string? name, out ServiceMacrosBusPage value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // Tokens are tried before names, but the two sets cannot collide: every token starts
            // and ends with a percent sign and no constant name does. A miss in this block falls
            // through to the name matching below rather than failing.
            if (allowMatchingMetadataAttribute)
            {
                if (ignoreCase)
                {
                    // The var pattern matches every value, null included, so each case rests on
                    // its guard alone. Guards run top to bottom and the first match wins. A null
                    // name fails every guard, because Equals with a null argument returns false,
                    // and reaches the failure result.
                    switch (name)
                    {
                        case var _ when "%places%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.CountPlaces;
                            return true;
                        case var _ when "%typeRp%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.BusTypeRp;
                            return true;
                        case var _ when "%type%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.BusType;
                            return true;
                        case var _ when "%class%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.ComfortClass;
                            return true;
                        case var _ when "%city%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.City;
                            return true;
                        case var _ when "%typeTvor%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.BusTypeTvor;
                            return true;
                        case var _ when "%typeTvorMn%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.BusTypeTvorMn;
                            return true;
                        case var _ when "%typeMn%".Equals(name, StringComparison.OrdinalIgnoreCase):
                            value = ServiceMacrosBusPage.BusTypeMn;
                            return true;
                    }
                }
                else
                {
                    // Exact, case-sensitive token matches only. "%City%" fails here, and since it
                    // matches no name either, it ends at false unless ignoreCase is set.
                    switch (name)
                    {
                        case "%places%":
                            value = ServiceMacrosBusPage.CountPlaces;
                            return true;
                        case "%typeRp%":
                            value = ServiceMacrosBusPage.BusTypeRp;
                            return true;
                        case "%type%":
                            value = ServiceMacrosBusPage.BusType;
                            return true;
                        case "%class%":
                            value = ServiceMacrosBusPage.ComfortClass;
                            return true;
                        case "%city%":
                            value = ServiceMacrosBusPage.City;
                            return true;
                        case "%typeTvor%":
                            value = ServiceMacrosBusPage.BusTypeTvor;
                            return true;
                        case "%typeTvorMn%":
                            value = ServiceMacrosBusPage.BusTypeTvorMn;
                            return true;
                        case "%typeMn%":
                            value = ServiceMacrosBusPage.BusTypeMn;
                            return true;
                    }
                }
            }

            if (ignoreCase)
            {
                // Ordinal ignore-case comparison folds case without the current culture. So "CITY"
                // and "city" both give City under any culture setting, and culture-specific case
                // rules play no part.
                switch (name)
                {
                    case var _ when "CountPlaces".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.CountPlaces;
                        return true;
                    case var _ when "BusTypeRp".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.BusTypeRp;
                        return true;
                    case var _ when "BusType".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.BusType;
                        return true;
                    case var _ when "ComfortClass".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.ComfortClass;
                        return true;
                    case var _ when "City".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.City;
                        return true;
                    case var _ when "BusTypeTvor".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.BusTypeTvor;
                        return true;
                    case var _ when "BusTypeTvorMn".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.BusTypeTvorMn;
                        return true;
                    case var _ when "BusTypeMn".Equals(name, StringComparison.OrdinalIgnoreCase):
                        value = ServiceMacrosBusPage.BusTypeMn;
                        return true;
                    // Any text that int.TryParse accepts succeeds here, even a number that matches
                    // no constant. So "42" returns true with a value outside the eight members;
                    // call IsDefined on the result when only declared constants are wanted. The
                    // parse uses the current culture and the default integer style, so surrounding
                    // whitespace and a leading sign pass, e.g. " -3 " gives -3. The ignoreCase
                    // flag has no effect on this step.
                    case var _ when int.TryParse(name, out int valueInt):
                        value = (ServiceMacrosBusPage)valueInt;
                        return true;
                }
            }
            else
            {
                // A constant-pattern switch on a string compares ordinally, so matching is
                // case-sensitive: "city" fails here while "City" succeeds.
                switch (name)
                {
                    case "CountPlaces":
                        value = ServiceMacrosBusPage.CountPlaces;
                        return true;
                    case "BusTypeRp":
                        value = ServiceMacrosBusPage.BusTypeRp;
                        return true;
                    case "BusType":
                        value = ServiceMacrosBusPage.BusType;
                        return true;
                    case "ComfortClass":
                        value = ServiceMacrosBusPage.ComfortClass;
                        return true;
                    case "City":
                        value = ServiceMacrosBusPage.City;
                        return true;
                    case "BusTypeTvor":
                        value = ServiceMacrosBusPage.BusTypeTvor;
                        return true;
                    case "BusTypeTvorMn":
                        value = ServiceMacrosBusPage.BusTypeTvorMn;
                        return true;
                    case "BusTypeMn":
                        value = ServiceMacrosBusPage.BusTypeMn;
                        return true;
                    // Same numeric fallback as the case-insensitive branch: a number with no
                    // matching constant still returns true. It runs only after every name has
                    // failed.
                    case var _ when int.TryParse(name, out int valueInt):
                        value = (ServiceMacrosBusPage)valueInt;
                        return true;
                }
            }

            // Reached for null, empty and every unmatched text. The out value is set to default on
            // every failure, so callers must test the returned bool rather than the value.
            value = default;
            return false;
        }

        /// <summary>
        /// Converts the string representation of a <see cref="ServiceMacrosBusPage"/> enumerated constant to its enumerated value.
        /// </summary>
        /// <param name="name">The string representation of the enumeration.</param>
        /// <param name="value">
        /// When this method returns, the enumerator value equivalent to the enumerator contained in <paramref name="name"/>, if the conversion succeeded, 
        /// or the default value of <see cref="ServiceMacrosBusPage"/> if the conversion failed. 
        /// The conversion fails if the <paramref name="name"/> is empty or is not a member of the <see cref="ServiceMacrosBusPage"/> enumeration. 
        /// This parameter is passed uninitialized. 
        /// This parameter value corresponds to the output value of the ToString() method of the <see cref="ServiceMacrosBusPage"/>.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the name parameter converts to a member of <see cref="ServiceMacrosBusPage" />; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ServiceMacrosBusPage value) => 
            TryParse(name, out value, false, false);

        /// <summary>
        /// Converts the string representation of a <see cref="ServiceMacrosBusPage"/> enumerated constant to its enumerated value.
        /// The return value indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The string representation of the enumeration.</param>
        /// <param name="value">
        /// When this method returns, the enumerator value equivalent to the enumerator contained in <paramref name="name"/>, if the conversion succeeded, 
        /// or the default value of <see cref="ServiceMacrosBusPage"/> if the conversion failed. 
        /// The conversion fails if the <paramref name="name"/> is empty or is not a member of the <see cref="ServiceMacrosBusPage"/> enumeration. 
        /// This parameter is passed uninitialized. 
        /// This parameter value corresponds to the output value of the ToString() method of the <see cref="ServiceMacrosBusPage"/>.
        /// </param>
        /// <param name="ignoreCase">Determines whether this method ignores case; true to ignore case; false to regard case.</param>
        /// <returns>
        ///   <c>true</c> if the name parameter converts to a member of <see cref="ServiceMacrosBusPage" />; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ServiceMacrosBusPage value, bool ignoreCase) => 
            TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Converts the string representation of the name or numeric value of an enumerated constant to an equivalent enumerated object.
        /// The return value indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="name">The string representation of the enumeration name or numeric value.</param>
        /// <param name="result">
        /// When this method returns, the enumerator value equivalent to the enumerator contained in <paramref name="name"/>, if the conversion succeeded, 
        /// or the default value of <see cref="ServiceMacrosBusPage"/> if the conversion failed. 
        /// The conversion fails if the <paramref name="name"/> is empty or is not a member of the <see cref="ServiceMacrosBusPage"/> enumeration. 
        /// This parameter is passed uninitialized. 
        /// This parameter value corresponds to the output value of the ToString() method of the <see cref="ServiceMacrosBusPage"/>.
        /// </param>
        /// <param name="ignoreCase">Determines whether this method ignores case; true to ignore case; false to regard case.</param>
        /// <param name="allowMatchingMetadataAttribute">
        /// Set the parameter <paramref name="allowMatchingMetadataAttribute"/> to <see langword="true"/> to also accept
        /// the string representation values such as "%places%", not only the constant names.
        /// </param>
        /// <returns>
        ///   <c>true</c> if the name parameter converts to a member of <see cref="ServiceMacrosBusPage" />; otherwise, <c>false</c>.
        /// </returns>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out ServiceMacrosBusPage result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // This span overload mirrors the string overload step for step: tokens first, then
            // fall-through into names, then the numeric fallback. Ordinal span equality matches
            // the ordinal equality a string switch uses, so both overloads accept the same text.
            // An empty span matches no token or name and fails the numeric parse, so it returns
            // false.
            if (allowMatchingMetadataAttribute)
            {
                if (ignoreCase)
                {
                    if (name.Equals("%places%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.CountPlaces;
                        return true;
                    }
                    if (name.Equals("%typeRp%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.BusTypeRp;
                        return true;
                    }
                    if (name.Equals("%type%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.BusType;
                        return true;
                    }
                    if (name.Equals("%class%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.ComfortClass;
                        return true;
                    }
                    if (name.Equals("%city%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.City;
                        return true;
                    }
                    if (name.Equals("%typeTvor%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.BusTypeTvor;
                        return true;
                    }
                    if (name.Equals("%typeTvorMn%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.BusTypeTvorMn;
                        return true;
                    }
                    if (name.Equals("%typeMn%".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = ServiceMacrosBusPage.BusTypeMn;
                        return true;
                    }
                }
                else
                {
                    if (name.Equals("%places%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.CountPlaces;
                        return true;
                    }
                    if (name.Equals("%typeRp%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.BusTypeRp;
                        return true;
                    }
                    if (name.Equals("%type%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.BusType;
                        return true;
                    }
                    if (name.Equals("%class%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.ComfortClass;
                        return true;
                    }
                    if (name.Equals("%city%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.City;
                        return true;
                    }
                    if (name.Equals("%typeTvor%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.BusTypeTvor;
                        return true;
                    }
                    if (name.Equals("%typeTvorMn%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.BusTypeTvorMn;
                        return true;
                    }
                    if (name.Equals("%typeMn%".AsSpan(), StringComparison.Ordinal))
                    {
                        result = ServiceMacrosBusPage.BusTypeMn;
                        return true;
                    }
                }
            }

            // ignoreCase is applied independently of the token block above. With both flags set,
            // "%CITY%" and "city" both resolve to City.
            if (ignoreCase)
            {
                if (name.Equals("CountPlaces".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.CountPlaces;
                    return true;
                }
                if (name.Equals("BusTypeRp".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.BusTypeRp;
                    return true;
                }
                if (name.Equals("BusType".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.BusType;
                    return true;
                }
                if (name.Equals("ComfortClass".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.ComfortClass;
                    return true;
                }
                if (name.Equals("City".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.City;
                    return true;
                }
                if (name.Equals("BusTypeTvor".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.BusTypeTvor;
                    return true;
                }
                if (name.Equals("BusTypeTvorMn".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.BusTypeTvorMn;
                    return true;
                }
                if (name.Equals("BusTypeMn".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = ServiceMacrosBusPage.BusTypeMn;
                    return true;
                }
                // As in the string overload, any integer text succeeds even when no constant has
                // that value. The parse follows the current culture and allows leading or trailing
                // whitespace and a sign.
                if (Int32.TryParse(name, out int resultInt))
                {
                    result = (ServiceMacrosBusPage)resultInt;
                    return true;
                }
            }
            else
            {
                if (name.Equals("CountPlaces".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.CountPlaces;
                    return true;
                }
                if (name.Equals("BusTypeRp".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.BusTypeRp;
                    return true;
                }
                if (name.Equals("BusType".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.BusType;
                    return true;
                }
                if (name.Equals("ComfortClass".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.ComfortClass;
                    return true;
                }
                if (name.Equals("City".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.City;
                    return true;
                }
                if (name.Equals("BusTypeTvor".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.BusTypeTvor;
                    return true;
                }
                if (name.Equals("BusTypeTvorMn".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.BusTypeTvorMn;
                    return true;
                }
                if (name.Equals("BusTypeMn".AsSpan(), StringComparison.Ordinal))
                {
                    result = ServiceMacrosBusPage.BusTypeMn;
                    return true;
                }
                // The numeric fallback runs only after every name comparison has failed, and case
                // has no bearing on it.
                if (Int32.TryParse(name, out int resultInt))
                {
                    result = (ServiceMacrosBusPage)resultInt;
                    return true;
                }
            }

            // Reached when no token, name or number matches, an empty span included. result is set
            // to default, so only the returned bool tells success from failure.
            result = default;
            return false;
        }
        #endregion

        #region Get values

        /// <summary>
        /// Gets an array of all the values of the constants in <see cref="ServiceMacrosBusPage"/>.
        /// </summary>
        /// <returns>An array of all the values of the constants in <see cref="ServiceMacrosBusPage"/>.</returns>
        public static ServiceMacrosBusPage[] GetValues() => new ServiceMacrosBusPage[]
        {
            ServiceMacrosBusPage.CountPlaces,
            ServiceMacrosBusPage.BusTypeRp,
            ServiceMacrosBusPage.BusType,
            ServiceMacrosBusPage.ComfortClass,
            ServiceMacrosBusPage.City,
            ServiceMacrosBusPage.BusTypeTvor,
            ServiceMacrosBusPage.BusTypeTvorMn,
            ServiceMacrosBusPage.BusTypeMn
        };

        /// <summary>
        /// Retrieves an array of the names of the constants in a specified <see cref="ServiceMacrosBusPage"/>.
        /// </summary>
        /// <returns>An array of the names of the constants in <see cref="ServiceMacrosBusPage"/>.</returns>
        public static string[] GetNames() => new string[]
        {
            "CountPlaces",
            "BusTypeRp",
            "BusType",
            "ComfortClass",
            "City",
            "BusTypeTvor",
            "BusTypeTvorMn",
            "BusTypeMn"
        };
        #endregion
    }
}
