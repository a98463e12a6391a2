/*
 * Handles name, display-text and number conversions for SitePeriodType, which has one known
 * member, CreatedOn. The display text "Дата создания" counts only when
 * allowMatchingMetadataAttribute is true, while "CreatedOn" always counts. Each shorter overload
 * forwards to the full string or span version with false for the flags it lacks. Integer text is
 * also parsed, so TryParse can return true for numbers that IsDefined(SitePeriodType) reports as
 * undefined.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TALDAREN.Common.Enums
{
    public static class SitePeriodTypeExtensions
    {
        /// <summary>
        /// Equals the length of the arrays from GetValues and GetNames.
        /// </summary>
        public const int Length = 1;

        /// <summary>
        /// CreatedOn maps to its display text. Every other value uses Enum.ToString, which gives
        /// digits for an unnamed value.
        /// </summary>
        public static string ToStringFast(this SitePeriodType value) =>
            value switch
            {
                SitePeriodType.CreatedOn => "Дата создания",
                _ => value.ToString(),
            };

        /// <summary>
        /// True only for CreatedOn, so a value such as (SitePeriodType)3 is reported as undefined.
        /// </summary>
        public static bool IsDefined(SitePeriodType value) =>
            value switch
            {
                SitePeriodType.CreatedOn => true,
                _ => false,
            };

        public static bool IsDefined(string name) => IsDefined(name, false);

        /// <summary>
        /// Case-sensitive ordinal matching. Null matches neither text and returns false.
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
        /// Behaves like the string overload, with an ordinal comparison that ignoreCase cannot
        /// relax.
        /// </summary>
        public static bool IsDefined(in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute && name.Equals("Дата создания".AsSpan(), StringComparison.Ordinal))
            {
                return true;
            }

            return name.Equals("CreatedOn".AsSpan(), StringComparison.Ordinal);
        }

        public static bool TryParse([NotNullWhen(true)] string name, out SitePeriodType value) =>
            TryParse(name, out value, false, false);

        public static bool TryParse([NotNullWhen(true)] string name, out SitePeriodType value, bool ignoreCase) =>
            TryParse(name, out value, ignoreCase, false);

        /// <summary>
        /// Checks in order: the display text (only when allowed), the member name, then integer
        /// text.
        /// </summary>
        public static bool TryParse([NotNullWhen(true)] string name, out SitePeriodType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                if (ignoreCase)
                {
                    if (name != null && name.Equals("Дата создания", StringComparison.OrdinalIgnoreCase))
                    {
                        value = SitePeriodType.CreatedOn;
                        return true;
                    }
                }
                else if (name == "Дата создания")
                {
                    value = SitePeriodType.CreatedOn;
                    return true;
                }
            }

            // This guard keeps null away from Equals and int.TryParse, so null input falls through
            // to the failure result.
            if (name != null)
            {
                var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
                if (name.Equals("CreatedOn", comparison))
                {
                    value = SitePeriodType.CreatedOn;
                    return true;
                }

                // Any integer is accepted with no range check, so "-1" yields (SitePeriodType)-1
                // and true. The current culture governs sign and whitespace handling.
                if (int.TryParse(name, out var number))
                {
                    value = (SitePeriodType)number;
                    return true;
                }
            }

            value = default;
            return false;
        }

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out SitePeriodType value) =>
            TryParse(in name, out value, false, false);

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out SitePeriodType value, bool ignoreCase) =>
            TryParse(in name, out value, ignoreCase, false);

        public static bool TryParse([NotNullWhen(true)] in ReadOnlySpan<char> name, out SitePeriodType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

            // The span form applies the same comparison to both texts and needs no null check,
            // because an empty span simply fails.
            if (allowMatchingMetadataAttribute && name.Equals("Дата создания".AsSpan(), comparison))
            {
                result = SitePeriodType.CreatedOn;
                return true;
            }

            if (name.Equals("CreatedOn".AsSpan(), comparison))
            {
                result = SitePeriodType.CreatedOn;
                return true;
            }

            // Integer text is cast unchecked, as in the string overload.
            if (int.TryParse(name, out var number))
            {
                result = (SitePeriodType)number;
                return true;
            }

            // Failure always leaves result at the enum's zero value.
            result = default;
            return false;
        }

        /// <summary>
        /// Returns a new array on every call.
        /// </summary>
        public static SitePeriodType[] GetValues() =>
            new[] { SitePeriodType.CreatedOn };

        /// <summary>
        /// Each position names the value at the same position in GetValues.
        /// </summary>
        public static string[] GetNames() =>
            new[] { "CreatedOn" };
    }
}
