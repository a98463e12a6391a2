/*
 * Provides switch-based helpers for the SellerType enum: a Russian display label for each member,
 * membership checks, parsing from strings or character spans, and fixed lists of members and
 * names. Every lookup compares against four hard-coded member names and, when
 * allowMatchingMetadataAttribute is set, four display labels. Adding an enum member therefore
 * means editing every switch and list here, and Length. The shorter overloads forward to the
 * fullest one with the missing flags set to false. Parsing tries labels first, then member names,
 * then a plain integer, while the IsDefined checks never accept numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace TALDAREN.Common.Enums
{
    public static class SellerTypeExtensions
    {
        /// <summary>
        /// Count of named members handled here; it equals the entries in GetValues and GetNames and
        /// must be kept in step with them by hand.
        /// </summary>
        public const int Length = 4;

        /// <summary>
        /// Returns, for each of the four members, the same label that the metadata-attribute
        /// branches of IsDefined and TryParse accept, so the result parses back when
        /// allowMatchingMetadataAttribute is true. Any other value, such as (SellerType)42, falls
        /// to Enum.ToString, which for an unnamed value yields its number, "42".
        /// </summary>
        public static String ToStringFast(this SellerType value)
        {
            switch (value)
            {
                case SellerType.LegalEntityWithoutNds: return "Юр. лицо без НДС";
                case SellerType.Individual: return "Физ. лицо";
                case SellerType.LegalEntityWithNds: return "Юр. лицо с НДС";
                case SellerType.AssignmentOfLeaseWithNds: return "Переуступка лизинга с НДС";
                default: return value.ToString();
            }
        }

        /// <summary>
        /// Returns true only for the four named members; a value cast from an arbitrary integer,
        /// which TryParse can produce, is reported as undefined.
        /// </summary>
        public static Boolean IsDefined(SellerType value)
        {
            switch (value)
            {
                case SellerType.LegalEntityWithoutNds: return true;
                case SellerType.Individual: return true;
                case SellerType.LegalEntityWithNds: return true;
                case SellerType.AssignmentOfLeaseWithNds: return true;
                default: return false;
            }
        }

        public static Boolean IsDefined(String name) => IsDefined(name, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Matching is ordinal and case-sensitive. With the flag set, a display label returns true
        /// before member names are tried. A null name matches no case and returns false, and
        /// numeric text such as "2" is rejected, unlike TryParse.
        /// </summary>
        public static Boolean IsDefined(String name, Boolean allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                switch (name)
                {
                    case "Юр. лицо без НДС": return true;
                    case "Физ. лицо": return true;
                    case "Юр. лицо с НДС": return true;
                    case "Переуступка лизинга с НДС": return true;
                }
            }

            // Member names are checked whether or not the flag is set, so a failed label check
            // still falls through to here.
            switch (name)
            {
                case "LegalEntityWithoutNds": return true;
                case "Individual": return true;
                case "LegalEntityWithNds": return true;
                case "AssignmentOfLeaseWithNds": return true;
                default: return false;
            }
        }

        public static Boolean IsDefined(in ReadOnlySpan<Char> name) => IsDefined(in name, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Span counterpart of the string overload with the same ordinal, case-sensitive rules; an
        /// empty span matches nothing and returns false.
        /// </summary>
        public static Boolean IsDefined(in ReadOnlySpan<Char> name, Boolean allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                ReadOnlySpan<Char> span = name;
                if (span.Equals("Юр. лицо без НДС".AsSpan(), StringComparison.Ordinal)) return true;
                if (span.Equals("Физ. лицо".AsSpan(), StringComparison.Ordinal)) return true;
                if (span.Equals("Юр. лицо с НДС".AsSpan(), StringComparison.Ordinal)) return true;
                if (span.Equals("Переуступка лизинга с НДС".AsSpan(), StringComparison.Ordinal)) return true;
            }

            {
                ReadOnlySpan<Char> span = name;
                if (span.Equals("LegalEntityWithoutNds".AsSpan(), StringComparison.Ordinal)) return true;
                if (span.Equals("Individual".AsSpan(), StringComparison.Ordinal)) return true;
                if (span.Equals("LegalEntityWithNds".AsSpan(), StringComparison.Ordinal)) return true;
                if (span.Equals("AssignmentOfLeaseWithNds".AsSpan(), StringComparison.Ordinal)) return true;
            }

            return false;
        }

        public static Boolean TryParse([NotNullWhen(true)] String name, out SellerType value) => TryParse(name, out value, ignoreCase: false, allowMatchingMetadataAttribute: false);

        public static Boolean TryParse([NotNullWhen(true)] String name, out SellerType value, Boolean ignoreCase) => TryParse(name, out value, ignoreCase, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Tries, in order, display labels (only when allowMatchingMetadataAttribute is set), then
        /// member names, then an integer; ignoreCase turns every comparison into OrdinalIgnoreCase.
        /// On failure value is (SellerType)0 and the result is false, and a null name always fails.
        /// </summary>
        public static Boolean TryParse([NotNullWhen(true)] String name, out SellerType value, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                if (ignoreCase)
                {
                    switch (name)
                    {
                        // A null name leaves this switch and goes on to the member-name checks,
                        // where it also fails.
                        case null: break;
                        case String s when s.Equals("Юр. лицо без НДС", StringComparison.OrdinalIgnoreCase): value = SellerType.LegalEntityWithoutNds; return true;
                        case String s when s.Equals("Физ. лицо", StringComparison.OrdinalIgnoreCase): value = SellerType.Individual; return true;
                        case String s when s.Equals("Юр. лицо с НДС", StringComparison.OrdinalIgnoreCase): value = SellerType.LegalEntityWithNds; return true;
                        case String s when s.Equals("Переуступка лизинга с НДС", StringComparison.OrdinalIgnoreCase): value = SellerType.AssignmentOfLeaseWithNds; return true;
                    }
                }
                else
                {
                    switch (name)
                    {
                        case "Юр. лицо без НДС": value = SellerType.LegalEntityWithoutNds; return true;
                        case "Физ. лицо": value = SellerType.Individual; return true;
                        case "Юр. лицо с НДС": value = SellerType.LegalEntityWithNds; return true;
                        case "Переуступка лизинга с НДС": value = SellerType.AssignmentOfLeaseWithNds; return true;
                    }
                }
            }

            // Reached after a label miss or when labels are not allowed; this branch always
            // returns, so it never reaches the case-sensitive switch below.
            if (ignoreCase)
            {
                switch (name)
                {
                    case null: break;
                    case String s when s.Equals("LegalEntityWithoutNds", StringComparison.OrdinalIgnoreCase): value = SellerType.LegalEntityWithoutNds; return true;
                    case String s when s.Equals("Individual", StringComparison.OrdinalIgnoreCase): value = SellerType.Individual; return true;
                    case String s when s.Equals("LegalEntityWithNds", StringComparison.OrdinalIgnoreCase): value = SellerType.LegalEntityWithNds; return true;
                    case String s when s.Equals("AssignmentOfLeaseWithNds", StringComparison.OrdinalIgnoreCase): value = SellerType.AssignmentOfLeaseWithNds; return true;
                    // Any text Int32.TryParse accepts is cast without a range check, so "42" gives
                    // true and (SellerType)42, which IsDefined then rejects. The parse uses the
                    // current culture and allows surrounding whitespace and a leading sign, so "
                    // -1 " also succeeds.
                    default: if (Int32.TryParse(name, out var number)) { value = (SellerType)number; return true; } break;
                }

                // Zero is the value reported on failure, whether or not it names a member.
                value = (SellerType)0; return false;
            }

            switch (name)
            {
                case "LegalEntityWithoutNds": value = SellerType.LegalEntityWithoutNds; return true;
                case "Individual": value = SellerType.Individual; return true;
                case "LegalEntityWithNds": value = SellerType.LegalEntityWithNds; return true;
                case "AssignmentOfLeaseWithNds": value = SellerType.AssignmentOfLeaseWithNds; return true;
                // A constant string case never matches null, so putting null after the names
                // changes nothing; it only keeps null away from Int32.TryParse.
                case null: break;
                default: if (Int32.TryParse(name, out var number)) { value = (SellerType)number; return true; } break;
            }

            value = (SellerType)0; return false;
        }

        public static Boolean TryParse([NotNullWhen(true)] in ReadOnlySpan<Char> name, out SellerType value) => TryParse(in name, out value, ignoreCase: false, allowMatchingMetadataAttribute: false);

        public static Boolean TryParse([NotNullWhen(true)] in ReadOnlySpan<Char> name, out SellerType value, Boolean ignoreCase) => TryParse(in name, out value, ignoreCase, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Span version of the full TryParse, with the same order of checks and the same failure
        /// value; an empty or unmatched span reaches the integer fallback and then fails.
        /// </summary>
        public static Boolean TryParse([NotNullWhen(true)] in ReadOnlySpan<Char> name, out SellerType result, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute)
        {
            if (allowMatchingMetadataAttribute)
            {
                ReadOnlySpan<Char> span = name;
                if (ignoreCase)
                {
                    if (span.Equals("Юр. лицо без НДС".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.LegalEntityWithoutNds; return true; }
                    if (span.Equals("Физ. лицо".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.Individual; return true; }
                    if (span.Equals("Юр. лицо с НДС".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.LegalEntityWithNds; return true; }
                    if (span.Equals("Переуступка лизинга с НДС".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.AssignmentOfLeaseWithNds; return true; }
                }
                else
                {
                    if (span.Equals("Юр. лицо без НДС".AsSpan(), StringComparison.Ordinal)) { result = SellerType.LegalEntityWithoutNds; return true; }
                    if (span.Equals("Физ. лицо".AsSpan(), StringComparison.Ordinal)) { result = SellerType.Individual; return true; }
                    if (span.Equals("Юр. лицо с НДС".AsSpan(), StringComparison.Ordinal)) { result = SellerType.LegalEntityWithNds; return true; }
                    if (span.Equals("Переуступка лизинга с НДС".AsSpan(), StringComparison.Ordinal)) { result = SellerType.AssignmentOfLeaseWithNds; return true; }
                }
            }

            if (ignoreCase)
            {
                ReadOnlySpan<Char> span = name;
                if (span.Equals("LegalEntityWithoutNds".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.LegalEntityWithoutNds; return true; }
                if (span.Equals("Individual".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.Individual; return true; }
                if (span.Equals("LegalEntityWithNds".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.LegalEntityWithNds; return true; }
                if (span.Equals("AssignmentOfLeaseWithNds".AsSpan(), StringComparison.OrdinalIgnoreCase)) { result = SellerType.AssignmentOfLeaseWithNds; return true; }
                // Same unchecked integer cast as the string overload: "3" yields (SellerType)3,
                // whatever that names.
                if (Int32.TryParse(name, out var number)) { result = (SellerType)number; return true; }

                result = (SellerType)0; return false;
            }

            {
                ReadOnlySpan<Char> span = name;
                if (span.Equals("LegalEntityWithoutNds".AsSpan(), StringComparison.Ordinal)) { result = SellerType.LegalEntityWithoutNds; return true; }
                if (span.Equals("Individual".AsSpan(), StringComparison.Ordinal)) { result = SellerType.Individual; return true; }
                if (span.Equals("LegalEntityWithNds".AsSpan(), StringComparison.Ordinal)) { result = SellerType.LegalEntityWithNds; return true; }
                if (span.Equals("AssignmentOfLeaseWithNds".AsSpan(), StringComparison.Ordinal)) { result = SellerType.AssignmentOfLeaseWithNds; return true; }
                // Case-sensitive path, so "individual" fails here unless ignoreCase was true,
                // while "7" still parses to (SellerType)7.
                if (Int32.TryParse(name, out var number)) { result = (SellerType)number; return true; }

                result = (SellerType)0; return false;
            }
        }

        /// <summary>
        /// Builds a new array on each call, so callers may change it; its order matches GetNames,
        /// so index 2 is LegalEntityWithNds in both.
        /// </summary>
        public static SellerType[] GetValues() => new[]
        {
            SellerType.LegalEntityWithoutNds,
            SellerType.Individual,
            SellerType.LegalEntityWithNds,
            SellerType.AssignmentOfLeaseWithNds,
        };

        /// <summary>
        /// Member names only, not display labels; to get labels, call ToStringFast on each
        /// GetValues entry.
        /// </summary>
        public static String[] GetNames() => new[]
        {
            "LegalEntityWithoutNds",
            "Individual",
            "LegalEntityWithNds",
            "AssignmentOfLeaseWithNds",
        };
    }
}
