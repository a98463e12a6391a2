/*
 * Converts CrmSiteType without reflection: it maps each of its six named members to a display
 * text, checks whether a value or name is one of them, parses strings or character spans back to a
 * member, and lists the members and their names. Name checks and parsing run in two stages. When
 * allowMatchingMetadataAttribute is true, the display texts returned by ToStringFast are tried
 * first, and on a miss the member names are tried. Only TryParse also accepts integer text. The
 * shorter overloads pass false for any flag they omit, and no state is shared between calls.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace TALDAREN.Common.Enums;

public static class CrmSiteTypeExtensions
{
    /// <summary>
    /// Counts the named members handled by every switch below, which is six. If a member is added
    /// to the enum, this count and each switch and array in the class must be updated together.
    /// </summary>
    public const Int32 Length = 6;

    /// <summary>
    /// Returns the display text for each named member. A value with no named member falls back to
    /// Enum.ToString, so (CrmSiteType)42 yields "42".
    /// </summary>
    public static String ToStringFast(this CrmSiteType value) => value switch
    {
        CrmSiteType.Undefined => "Неизвестный тип",
        CrmSiteType.Order => "Заявка с сайта",
        CrmSiteType.Ok => "ОК",
        CrmSiteType.Missed => "Пропущенный звонок",
        CrmSiteType.Partner => "Партнер",
        CrmSiteType.ForTest => "Для тестирования",
        _ => value.ToString()
    };

    /// <summary>
    /// Only the six listed members return true. Any other cast integer, such as (CrmSiteType)42,
    /// returns false, so this can screen values produced by TryParse's numeric path.
    /// </summary>
    public static Boolean IsDefined(CrmSiteType value) => value switch
    {
        CrmSiteType.Undefined => true,
        CrmSiteType.Order => true,
        CrmSiteType.Ok => true,
        CrmSiteType.Missed => true,
        CrmSiteType.Partner => true,
        CrmSiteType.ForTest => true,
        _ => false
    };

    /// <summary>
    /// Matches only the member names, exactly and case-sensitively. Unlike TryParse, this rejects
    /// numeric text: "2" gives false here.
    /// </summary>
    public static Boolean IsDefined(String name) => IsDefined(name, false);

    /// <summary>
    /// A null name matches no constant pattern, so it falls to the discard arm in both switches and
    /// returns false.
    /// </summary>
    public static Boolean IsDefined(String name, Boolean allowMatchingMetadataAttribute)
    {
        Boolean matchedMetadataName = false;

        if (allowMatchingMetadataAttribute)
        {
            // Display texts count only when the caller opts in. A miss here still lets the
            // member-name switch below decide, so with the flag set both kinds of name are
            // accepted.
            matchedMetadataName = name switch
            {
                "Неизвестный тип" => true,
                "Заявка с сайта" => true,
                "ОК" => true,
                "Пропущенный звонок" => true,
                "Партнер" => true,
                "Для тестирования" => true,
                _ => false
            };
        }

        if (matchedMetadataName)
        {
            return true;
        }

        // This is an ordinal, case-sensitive comparison, so "order" returns false while "Order"
        // returns true.
        return name switch
        {
            "Undefined" => true,
            "Order" => true,
            "Ok" => true,
            "Missed" => true,
            "Partner" => true,
            "ForTest" => true,
            _ => false
        };
    }

    public static Boolean IsDefined(in ReadOnlySpan<Char> name) => IsDefined(in name, false);

    /// <summary>
    /// This mirrors the string overload for spans. Each list pattern compares length and every
    /// character in order, which is an exact ordinal match, and an empty span matches nothing and
    /// returns false.
    /// </summary>
    public static Boolean IsDefined(in ReadOnlySpan<Char> name, Boolean allowMatchingMetadataAttribute)
    {
        Boolean matchedMetadataName = false;

        if (allowMatchingMetadataAttribute)
        {
            matchedMetadataName = name switch
            {
                ['Н', 'е', 'и', 'з', 'в', 'е', 'с', 'т', 'н', 'ы', 'й', ' ', 'т', 'и', 'п'] => true,
                ['З', 'а', 'я', 'в', 'к', 'а', ' ', 'с', ' ', 'с', 'а', 'й', 'т', 'а'] => true,
                ['О', 'К'] => true,
                ['П', 'р', 'о', 'п', 'у', 'щ', 'е', 'н', 'н', 'ы', 'й', ' ', 'з', 'в', 'о', 'н', 'о', 'к'] => true,
                ['П', 'а', 'р', 'т', 'н', 'е', 'р'] => true,
                ['Д', 'л', 'я', ' ', 'т', 'е', 'с', 'т', 'и', 'р', 'о', 'в', 'а', 'н', 'и', 'я'] => true,
                _ => false
            };
        }

        if (matchedMetadataName)
        {
            return true;
        }

        return name switch
        {
            ['U', 'n', 'd', 'e', 'f', 'i', 'n', 'e', 'd'] => true,
            ['O', 'r', 'd', 'e', 'r'] => true,
            ['O', 'k'] => true,
            ['M', 'i', 's', 's', 'e', 'd'] => true,
            ['P', 'a', 'r', 't', 'n', 'e', 'r'] => true,
            ['F', 'o', 'r', 'T', 'e', 's', 't'] => true,
            _ => false
        };
    }

    /// <summary>
    /// These are shortcuts for the four-argument overload, with case-sensitive matching and display
    /// texts not accepted.
    /// </summary>
    public static Boolean TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] String? name, out CrmSiteType value)
        => TryParse(name, out value, false, false);

    public static Boolean TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] String? name, out CrmSiteType value, Boolean ignoreCase)
        => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Every path assigns value before returning. A failed parse leaves value as Undefined, so
    /// callers must check the return value and not the out value. For example, TryParse("order",
    /// out v) returns false with v = Undefined, while TryParse("order", out v, true) returns true
    /// with v = Order.
    /// </summary>
    public static Boolean TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] String? name, out CrmSiteType value, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute)
    {
        // The display-text switches have no default arm. A miss falls through to the member-name
        // matching below, so both kinds of name remain valid when this flag is set.
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                // The not null guard keeps null away from string.Equals. A null name matches none
                // of these cases and continues to the later switches, which return false for it.
                switch (name)
                {
                    case not null when name.Equals("Неизвестный тип", StringComparison.OrdinalIgnoreCase):
                        value = CrmSiteType.Undefined;
                        return true;
                    case not null when name.Equals("Заявка с сайта", StringComparison.OrdinalIgnoreCase):
                        value = CrmSiteType.Order;
                        return true;
                    case not null when name.Equals("ОК", StringComparison.OrdinalIgnoreCase):
                        value = CrmSiteType.Ok;
                        return true;
                    case not null when name.Equals("Пропущенный звонок", StringComparison.OrdinalIgnoreCase):
                        value = CrmSiteType.Missed;
                        return true;
                    case not null when name.Equals("Партнер", StringComparison.OrdinalIgnoreCase):
                        value = CrmSiteType.Partner;
                        return true;
                    case not null when name.Equals("Для тестирования", StringComparison.OrdinalIgnoreCase):
                        value = CrmSiteType.ForTest;
                        return true;
                }
            }
            else
            {
                switch (name)
                {
                    case "Неизвестный тип":
                        value = CrmSiteType.Undefined;
                        return true;
                    case "Заявка с сайта":
                        value = CrmSiteType.Order;
                        return true;
                    case "ОК":
                        value = CrmSiteType.Ok;
                        return true;
                    case "Пропущенный звонок":
                        value = CrmSiteType.Missed;
                        return true;
                    case "Партнер":
                        value = CrmSiteType.Partner;
                        return true;
                    case "Для тестирования":
                        value = CrmSiteType.ForTest;
                        return true;
                }
            }
        }

        // OrdinalIgnoreCase compares characters after simple case mapping, not by culture, so only
        // letter case may differ from the member name.
        if (ignoreCase)
        {
            switch (name)
            {
                case not null when name.Equals("Undefined", StringComparison.OrdinalIgnoreCase):
                    value = CrmSiteType.Undefined;
                    return true;
                case not null when name.Equals("Order", StringComparison.OrdinalIgnoreCase):
                    value = CrmSiteType.Order;
                    return true;
                case not null when name.Equals("Ok", StringComparison.OrdinalIgnoreCase):
                    value = CrmSiteType.Ok;
                    return true;
                case not null when name.Equals("Missed", StringComparison.OrdinalIgnoreCase):
                    value = CrmSiteType.Missed;
                    return true;
                case not null when name.Equals("Partner", StringComparison.OrdinalIgnoreCase):
                    value = CrmSiteType.Partner;
                    return true;
                case not null when name.Equals("ForTest", StringComparison.OrdinalIgnoreCase):
                    value = CrmSiteType.ForTest;
                    return true;
                // Any text that Int32.TryParse accepts is cast directly, with no range check. For
                // example, "42" returns true with value (CrmSiteType)42, which
                // IsDefined(CrmSiteType) then rejects. This integer fallback is tried after the
                // names, whatever allowMatchingMetadataAttribute is set to.
                case not null when Int32.TryParse(name, out Int32 underlyingValue):
                    value = (CrmSiteType)underlyingValue;
                    return true;
                default:
                    value = CrmSiteType.Undefined;
                    return false;
            }
        }

        // This is the case-sensitive path. The constant string cases are exact ordinal matches,
        // and null fails every case, including not null, so it ends in default.
        switch (name)
        {
            case "Undefined":
                value = CrmSiteType.Undefined;
                return true;
            case "Order":
                value = CrmSiteType.Order;
                return true;
            case "Ok":
                value = CrmSiteType.Ok;
                return true;
            case "Missed":
                value = CrmSiteType.Missed;
                return true;
            case "Partner":
                value = CrmSiteType.Partner;
                return true;
            case "ForTest":
                value = CrmSiteType.ForTest;
                return true;
            case not null when Int32.TryParse(name, out Int32 underlyingValue):
                value = (CrmSiteType)underlyingValue;
                return true;
            default:
                value = CrmSiteType.Undefined;
                return false;
        }
    }

    public static Boolean TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<Char> name, out CrmSiteType value)
        => TryParse(in name, out value, false, false);

    public static Boolean TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<Char> name, out CrmSiteType value, Boolean ignoreCase)
        => TryParse(in name, out value, ignoreCase, false);

    /// <summary>
    /// This mirrors the string overload for spans, with the same order of stages and the same
    /// failure value. A span cannot be null, so an empty span takes the place of null as the input
    /// that matches nothing.
    /// </summary>
    public static Boolean TryParse([global::System.Diagnostics.CodeAnalysis.NotNullWhen(true)] in ReadOnlySpan<Char> name, out CrmSiteType result, Boolean ignoreCase, Boolean allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                switch (name)
                {
                    // The var _ pattern matches every span, so each case is decided only by its
                    // when guard. This lets case-insensitive span comparison run inside a switch,
                    // where list patterns can only match exactly.
                    case var _ when name.Equals("Неизвестный тип".AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = CrmSiteType.Undefined;
                        return true;
                    case var _ when name.Equals("Заявка с сайта".AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = CrmSiteType.Order;
                        return true;
                    case var _ when name.Equals("ОК".AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = CrmSiteType.Ok;
                        return true;
                    case var _ when name.Equals("Пропущенный звонок".AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = CrmSiteType.Missed;
                        return true;
                    case var _ when name.Equals("Партнер".AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = CrmSiteType.Partner;
                        return true;
                    case var _ when name.Equals("Для тестирования".AsSpan(), StringComparison.OrdinalIgnoreCase):
                        result = CrmSiteType.ForTest;
                        return true;
                }
            }
            else
            {
                // List patterns give an exact, case-sensitive match, like the constant string
                // cases in the string overload.
                switch (name)
                {
                    case ['Н', 'е', 'и', 'з', 'в', 'е', 'с', 'т', 'н', 'ы', 'й', ' ', 'т', 'и', 'п']:
                        result = CrmSiteType.Undefined;
                        return true;
                    case ['З', 'а', 'я', 'в', 'к', 'а', ' ', 'с', ' ', 'с', 'а', 'й', 'т', 'а']:
                        result = CrmSiteType.Order;
                        return true;
                    case ['О', 'К']:
                        result = CrmSiteType.Ok;
                        return true;
                    case ['П', 'р', 'о', 'п', 'у', 'щ', 'е', 'н', 'н', 'ы', 'й', ' ', 'з', 'в', 'о', 'н', 'о', 'к']:
                        result = CrmSiteType.Missed;
                        return true;
                    case ['П', 'а', 'р', 'т', 'н', 'е', 'р']:
                        result = CrmSiteType.Partner;
                        return true;
                    case ['Д', 'л', 'я', ' ', 'т', 'е', 'с', 'т', 'и', 'р', 'о', 'в', 'а', 'н', 'и', 'я']:
                        result = CrmSiteType.ForTest;
                        return true;
                }
            }
        }

        if (ignoreCase)
        {
            switch (name)
            {
                case var _ when name.Equals("Undefined".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = CrmSiteType.Undefined;
                    return true;
                case var _ when name.Equals("Order".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = CrmSiteType.Order;
                    return true;
                case var _ when name.Equals("Ok".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = CrmSiteType.Ok;
                    return true;
                case var _ when name.Equals("Missed".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = CrmSiteType.Missed;
                    return true;
                case var _ when name.Equals("Partner".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = CrmSiteType.Partner;
                    return true;
                case var _ when name.Equals("ForTest".AsSpan(), StringComparison.OrdinalIgnoreCase):
                    result = CrmSiteType.ForTest;
                    return true;
                // The not [] pattern sends an empty span straight to default without calling
                // Int32.TryParse. Non-empty integer text is cast unchecked, as in the string
                // overload.
                case not [] when Int32.TryParse(name, out Int32 underlyingValue):
                    result = (CrmSiteType)underlyingValue;
                    return true;
                default:
                    result = CrmSiteType.Undefined;
                    return false;
            }
        }

        switch (name)
        {
            case ['U', 'n', 'd', 'e', 'f', 'i', 'n', 'e', 'd']:
                result = CrmSiteType.Undefined;
                return true;
            case ['O', 'r', 'd', 'e', 'r']:
                result = CrmSiteType.Order;
                return true;
            case ['O', 'k']:
                result = CrmSiteType.Ok;
                return true;
            case ['M', 'i', 's', 's', 'e', 'd']:
                result = CrmSiteType.Missed;
                return true;
            case ['P', 'a', 'r', 't', 'n', 'e', 'r']:
                result = CrmSiteType.Partner;
                return true;
            case ['F', 'o', 'r', 'T', 'e', 's', 't']:
                result = CrmSiteType.ForTest;
                return true;
            // This is the case-sensitive fallback for integer text, so "3" yields (CrmSiteType)3
            // and returns true whether ignoreCase is set or not.
            case not [] when Int32.TryParse(name, out Int32 underlyingValue):
                result = (CrmSiteType)underlyingValue;
                return true;
            default:
                result = CrmSiteType.Undefined;
                return false;
        }
    }
    
    /// <summary>
    /// Each call builds a new array, so a caller may change it without affecting other callers. The
    /// order matches GetNames, so index i in both refers to the same member.
    /// </summary>
    public static CrmSiteType[] GetValues() => new CrmSiteType[]
    {
        CrmSiteType.Undefined,
        CrmSiteType.Order,
        CrmSiteType.Ok,
        CrmSiteType.Missed,
        CrmSiteType.Partner,
        CrmSiteType.ForTest
    };
    
    /// <summary>
    /// These are the member names, not the display texts, in the same order as GetValues. These are
    /// the exact strings matched when ignoreCase is false.
    /// </summary>
    public static String[] GetNames() => new String[]
    {
        "Undefined",
        "Order",
        "Ok",
        "Missed",
        "Partner",
        "ForTest"
    };
}
