/*
 * Maps TransportModelPeriodType to and from text without reflection, recognising only CreatedOn.
 * It accepts the member name "CreatedOn" and, when allowMatchingMetadataAttribute is true, also
 * the display text "Дата создания". Overloads without flags call the full overload with false, so
 * each input kind, string or span, has one method that holds the rules. Integer text parses to a
 * cast value without a range check, so a successful TryParse does not imply IsDefined.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TALDAREN.Common.Enums
{
    public static class TransportModelPeriodTypeExtensions
    {
        /// <summary>
        /// Counts the single member listed by GetValues and GetNames.
        /// </summary>
        public const int Length = 1;

        /// <summary>
        /// Returns the display text for CreatedOn. Other values go through Enum.ToString, so
        /// (TransportModelPeriodType)9 becomes "9".
        /// </summary>
        public static string ToStringFast(this TransportModelPeriodType value) =>
            value switch
            {
                TransportModelPeriodType.CreatedOn => "Дата создания",
                _ => value.ToString(),
            };

        /// <summary>
        /// Compares the numeric value against CreatedOn only.
        /// </summary>
        public static bool IsDefined(TransportModelPeriodType value) =>
            value switch
            {
                TransportModelPeriodType.CreatedOn => true,
                _ => false,
            };

        public static bool IsDefined(string name) => IsDefined(name, false);

        /// <summary>
        /// Ordinal and case-sensitive; "createdon" returns false here, although TryParse with
        /// ignoreCase would accept it. Null returns false.
        /// </summary>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute && name == "Дата создания")
            {
                return true;
            }

            return name == "CreatedOn";
        }

        public static bool IsDefined(in ReadOnlySpan<char> name) => IsDefined(in name, false);

        /// <summary>
        /// Span counterpart of the string check, with the same ordinal, case-sensitive rules.
        /// </summary>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute && name.Equals("Дата создания".AsSpan(), StringComparison.Ordinal))
            {
                return true;
            }

            return name.Equals("CreatedOn".AsSpan(), StringComparison.Ordinal);
        }

        public static bool TryParse([NotNullWhen(true)] string name, out TransportModelPeriodType value) =>
            TryParse(name, out value, false, false);

        public static bool TryParse([NotNullWhen(true)] string name, out TransportModelPeriodType value, bool ignoreCase) =>
            TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// The display text is tested first and only when allowed. The member name and integer text
        /// are tested after it, inside the null guard.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string name, out TransportModelPeriodType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                if (ignoreCase)
                {
                    // Needs the null test because Equals is called on name. The == branch below
                    // copes with null by itself.
                    if (name != null && name.Equals("Дата создания", StringComparison.OrdinalIgnoreCase))
                    {
                        value = TransportModelPeriodType.CreatedOn;
                        return true;
                    }
                }
                else if (name == "Дата создания")
                {
                    value = TransportModelPeriodType.CreatedOn;
                    return true;
                }
            }

            if (name != null)
            {
                // ignoreCase affects matching of the member name but not integer parsing.
                var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
                if (name.Equals("CreatedOn", comparison))
                {
                    value = TransportModelPeriodType.CreatedOn;
                    return true;
                }

                // Accepts any value int.TryParse reads under the current culture; "12" returns
                // true with value (TransportModelPeriodType)12.
                if (int.TryParse(name, out var number))
                {
                    value = (TransportModelPeriodType)number;
                    return true;
                }
            }

            // Null, empty or unknown input ends here, with value at the zero default and false
            // returned.
            value = default;
            return false;
        }

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TransportModelPeriodType value) =>
            TryParse(in name, out value, false, false);

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TransportModelPeriodType value, bool ignoreCase) =>
            TryParse(in name, out value, ignoreCase, false);

        /// <summary>
        /// Uses one comparison for both texts, and an empty span fails every check.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out TransportModelPeriodType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

            if (allowMatchingMetadataAttribute && name.Equals("Дата создания".AsSpan(), comparison))
            {
                result = TransportModelPeriodType.CreatedOn;
                return true;
            }

            if (name.Equals("CreatedOn".AsSpan(), comparison))
            {
                result = TransportModelPeriodType.CreatedOn;
                return true;
            }

            // Integer text is cast unchecked, as in the string overload.
            if (int.TryParse(name, out var number))
            {
                result = (TransportModelPeriodType)number;
                return true;
            }

            result = default;
            return false;
        }

        /// <summary>
        /// Builds a new array per call.
        /// </summary>
        public static TransportModelPeriodType[] GetValues() =>
            new[] { TransportModelPeriodType.CreatedOn };

        /// <summary>
        /// Member names only, aligned by index with GetValues.
        /// </summary>
        public static string[] GetNames() =>
            new[] { "CreatedOn" };
    }
}
