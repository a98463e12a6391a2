/*
 * Converts CrmEventType values to and from text using fixed switches over six members: Meeting,
 * Site, Call, Email, Sms and Control. ToStringFast returns Russian display text, except that Email
 * and Sms display as their own member names. IsDefined and TryParse accept member names, and also
 * the display text when allowMatchingMetadataAttribute is true. Short overloads forward to the
 * fullest ones with false for omitted flags. The string and span families test display text, then
 * member names, then integer text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
#pragma warning disable CS8981, IDE0079, CA1816, CA1820, CA1861, CA1866

namespace TALDAREN.Common.Enums;

public static class CrmEventTypeExtensions
{
    /// <summary>
    /// Matches the six entries returned by GetValues and GetNames, and must change with them and
    /// with every switch in this class.
    /// </summary>
    public const int Length = 6;

    /// <summary>
    /// Four members map to Russian text, while Email and Sms map to the same spelling as their
    /// names. Values outside the six, such as integers cast in by TryParse, fall back to the enum's
    /// own ToString.
    /// </summary>
    public static string ToStringFast(this CrmEventType value)
        => value switch
        {
            CrmEventType.Meeting => "Встреча",
            CrmEventType.Site => "Сайт",
            CrmEventType.Call => "Звонок",
            CrmEventType.Email => "Email",
            CrmEventType.Sms => "Sms",
            CrmEventType.Control => "Автоконтроль",
            _ => value.ToString()
        };

    /// <summary>
    /// Decides by value, so a CrmEventType made by casting an integer outside the six members
    /// reports false.
    /// </summary>
    public static bool IsDefined(CrmEventType value)
        => value switch
        {
            CrmEventType.Meeting => true,
            CrmEventType.Site => true,
            CrmEventType.Call => true,
            CrmEventType.Email => true,
            CrmEventType.Sms => true,
            CrmEventType.Control => true,
            _ => false
        };

    public static bool IsDefined(string name)
        => IsDefined(name, false);

    /// <summary>
    /// Constant cases compare exactly and case-sensitively, and null matches none of them. "Email"
    /// and "Sms" appear in both switches, so they return true whatever the flag, while "Звонок"
    /// needs the flag and "Call" does not.
    /// </summary>
    public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
    {
        bool _result = false;
        if (allowMatchingMetadataAttribute)
            _result = name switch
            {
                "Встреча" => true,
                "Сайт" => true,
                "Звонок" => true,
                "Email" => true,
                "Sms" => true,
                "Автоконтроль" => true,
                _ => false
            };

        // Runs even when the display-text test has already failed, so setting the flag never
        // rejects a member name.
        return _result || name switch
        {
            "Meeting" => true,
            "Site" => true,
            "Call" => true,
            "Email" => true,
            "Sms" => true,
            "Control" => true,
            _ => false
        };
    }

    public static bool IsDefined(scoped in ReadOnlySpan<char> name)
        => IsDefined(name, false);

    /// <summary>
    /// Uses ordinal Equals on the span to give the same exact, case-sensitive answers as the string
    /// overload. An empty span matches neither switch.
    /// </summary>
    public static bool IsDefined(scoped in ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
    {
        bool _result = false;
        if (allowMatchingMetadataAttribute)
            _result = name switch
            {
                _ when name.Equals("Встреча", StringComparison.Ordinal) => true,
                _ when name.Equals("Сайт", StringComparison.Ordinal) => true,
                _ when name.Equals("Звонок", StringComparison.Ordinal) => true,
                _ when name.Equals("Email", StringComparison.Ordinal) => true,
                _ when name.Equals("Sms", StringComparison.Ordinal) => true,
                _ when name.Equals("Автоконтроль", StringComparison.Ordinal) => true,
                _ => false
            };

        return _result || name switch
        {
            _ when name.Equals("Meeting", StringComparison.Ordinal) => true,
            _ when name.Equals("Site", StringComparison.Ordinal) => true,
            _ when name.Equals("Call", StringComparison.Ordinal) => true,
            _ when name.Equals("Email", StringComparison.Ordinal) => true,
            _ when name.Equals("Sms", StringComparison.Ordinal) => true,
            _ when name.Equals("Control", StringComparison.Ordinal) => true,
            _ => false
        };
    }

    /// <summary>
    /// With both flags off, only exact member names such as "Meeting" or integer text succeed.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] string? name, out CrmEventType value)
        => TryParse(name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] string? name, out CrmEventType value, bool ignoreCase)
        => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Tries three passes in order and returns on the first match: display text (only with the
    /// flag), member names, then integer text. For example, ("звонок", true, true) gives Call in
    /// the first pass. ("call", false, false) fails because neither comparison ignores case and the
    /// text is no integer.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] string? name,
        out CrmEventType value,
        bool ignoreCase,
        bool allowMatchingMetadataAttribute)
    {
        // A miss here does not end the method; it continues to the member-name pass.
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                switch (name)
                {
                    // Handles null before any guarded Equals call could run on it. The break lets
                    // the later pass reject it too, ending in the failure result.
                    case null:
                        break;
                    case var _ when name.Equals("Встреча", StringComparison.OrdinalIgnoreCase):
                        value = CrmEventType.Meeting;
                        return true;
                    case var _ when name.Equals("Сайт", StringComparison.OrdinalIgnoreCase):
                        value = CrmEventType.Site;
                        return true;
                    case var _ when name.Equals("Звонок", StringComparison.OrdinalIgnoreCase):
                        value = CrmEventType.Call;
                        return true;
                    case var _ when name.Equals("Email", StringComparison.OrdinalIgnoreCase):
                        value = CrmEventType.Email;
                        return true;
                    case var _ when name.Equals("Sms", StringComparison.OrdinalIgnoreCase):
                        value = CrmEventType.Sms;
                        return true;
                    case var _ when name.Equals("Автоконтроль", StringComparison.OrdinalIgnoreCase):
                        value = CrmEventType.Control;
                        return true;
                }
            }
            else
            {
                // "Email" and "Sms" can match here or in the member pass below, and both routes
                // give the same member, so the order of passes does not change the outcome for
                // them.
                switch (name)
                {
                    case "Встреча":
                        value = CrmEventType.Meeting;
                        return true;
                    case "Сайт":
                        value = CrmEventType.Site;
                        return true;
                    case "Звонок":
                        value = CrmEventType.Call;
                        return true;
                    case "Email":
                        value = CrmEventType.Email;
                        return true;
                    case "Sms":
                        value = CrmEventType.Sms;
                        return true;
                    case "Автоконтроль":
                        value = CrmEventType.Control;
                        return true;
                }
            }
        }

        // Ignoring case lets "MEETING" or "sms" match. Comparisons stay ordinal, so the result
        // does not depend on the current culture.
        if (ignoreCase)
        {
            switch (name)
            {
                case null:
                    break;
                case var _ when name.Equals("Meeting", StringComparison.OrdinalIgnoreCase):
                    value = CrmEventType.Meeting;
                    return true;
                case var _ when name.Equals("Site", StringComparison.OrdinalIgnoreCase):
                    value = CrmEventType.Site;
                    return true;
                case var _ when name.Equals("Call", StringComparison.OrdinalIgnoreCase):
                    value = CrmEventType.Call;
                    return true;
                case var _ when name.Equals("Email", StringComparison.OrdinalIgnoreCase):
                    value = CrmEventType.Email;
                    return true;
                case var _ when name.Equals("Sms", StringComparison.OrdinalIgnoreCase):
                    value = CrmEventType.Sms;
                    return true;
                case var _ when name.Equals("Control", StringComparison.OrdinalIgnoreCase):
                    value = CrmEventType.Control;
                    return true;
                // Any integer text is cast to CrmEventType without checking IsDefined, so "1" and
                // "500" both return true. Leading or trailing spaces and a sign are accepted by
                // the default integer style.
                case not null when int.TryParse(name, out int result):
                    value = (CrmEventType)result;
                    return true;
            }
        }
        else
        {
            switch (name)
            {
                case "Meeting":
                    value = CrmEventType.Meeting;
                    return true;
                case "Site":
                    value = CrmEventType.Site;
                    return true;
                case "Call":
                    value = CrmEventType.Call;
                    return true;
                case "Email":
                    value = CrmEventType.Email;
                    return true;
                case "Sms":
                    value = CrmEventType.Sms;
                    return true;
                case "Control":
                    value = CrmEventType.Control;
                    return true;
                // Reached by every exact-case miss, including "meeting", so at this point only
                // integer text can still succeed.
                case not null when int.TryParse(name, out int result):
                    value = (CrmEventType)result;
                    return true;
            }
        }

        // Failure writes Meeting, so a caller that ignores the bool cannot tell a rejected input
        // from a real "Meeting".
        value = CrmEventType.Meeting;
        return false;
    }

    public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out CrmEventType value)
        => TryParse(name, out value, false, false);

    public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out CrmEventType value,
        bool ignoreCase)
        => TryParse(name, out value, ignoreCase, false);

    /// <summary>
    /// Follows the string TryParse pass for pass, using Equals with Ordinal or OrdinalIgnoreCase. A
    /// span has no null state, so no null case exists, and an empty span falls to failure.
    /// </summary>
    public static bool TryParse([NotNullWhen(true)] scoped in ReadOnlySpan<char> name, out CrmEventType result,
        bool ignoreCase, bool allowMatchingMetadataAttribute)
    {
        if (allowMatchingMetadataAttribute)
        {
            if (ignoreCase)
            {
                switch (name)
                {
                    case var _ when name.Equals("Встреча", StringComparison.OrdinalIgnoreCase):
                        result = CrmEventType.Meeting;
                        return true;
                    case var _ when name.Equals("Сайт", StringComparison.OrdinalIgnoreCase):
                        result = CrmEventType.Site;
                        return true;
                    case var _ when name.Equals("Звонок", StringComparison.OrdinalIgnoreCase):
                        result = CrmEventType.Call;
                        return true;
                    case var _ when name.Equals("Email", StringComparison.OrdinalIgnoreCase):
                        result = CrmEventType.Email;
                        return true;
                    case var _ when name.Equals("Sms", StringComparison.OrdinalIgnoreCase):
                        result = CrmEventType.Sms;
                        return true;
                    case var _ when name.Equals("Автоконтроль", StringComparison.OrdinalIgnoreCase):
                        result = CrmEventType.Control;
                        return true;
                }
            }
            else
            {
                switch (name)
                {
                    case var _ when name.Equals("Встреча", StringComparison.Ordinal):
                        result = CrmEventType.Meeting;
                        return true;
                    case var _ when name.Equals("Сайт", StringComparison.Ordinal):
                        result = CrmEventType.Site;
                        return true;
                    case var _ when name.Equals("Звонок", StringComparison.Ordinal):
                        result = CrmEventType.Call;
                        return true;
                    case var _ when name.Equals("Email", StringComparison.Ordinal):
                        result = CrmEventType.Email;
                        return true;
                    case var _ when name.Equals("Sms", StringComparison.Ordinal):
                        result = CrmEventType.Sms;
                        return true;
                    case var _ when name.Equals("Автоконтроль", StringComparison.Ordinal):
                        result = CrmEventType.Control;
                        return true;
                }
            }
        }

        if (ignoreCase)
        {
            switch (name)
            {
                case var _ when name.Equals("Meeting", StringComparison.OrdinalIgnoreCase):
                    result = CrmEventType.Meeting;
                    return true;
                case var _ when name.Equals("Site", StringComparison.OrdinalIgnoreCase):
                    result = CrmEventType.Site;
                    return true;
                case var _ when name.Equals("Call", StringComparison.OrdinalIgnoreCase):
                    result = CrmEventType.Call;
                    return true;
                case var _ when name.Equals("Email", StringComparison.OrdinalIgnoreCase):
                    result = CrmEventType.Email;
                    return true;
                case var _ when name.Equals("Sms", StringComparison.OrdinalIgnoreCase):
                    result = CrmEventType.Sms;
                    return true;
                case var _ when name.Equals("Control", StringComparison.OrdinalIgnoreCase):
                    result = CrmEventType.Control;
                    return true;
                // Uses the span overload of int.TryParse. As with strings, any parsed integer is
                // cast without a range check.
                case var _ when int.TryParse(name, out int r):
                    result = (CrmEventType)r;
                    return true;
            }
        }
        else
        {
            switch (name)
            {
                case var _ when name.Equals("Meeting", StringComparison.Ordinal):
                    result = CrmEventType.Meeting;
                    return true;
                case var _ when name.Equals("Site", StringComparison.Ordinal):
                    result = CrmEventType.Site;
                    return true;
                case var _ when name.Equals("Call", StringComparison.Ordinal):
                    result = CrmEventType.Call;
                    return true;
                case var _ when name.Equals("Email", StringComparison.Ordinal):
                    result = CrmEventType.Email;
                    return true;
                case var _ when name.Equals("Sms", StringComparison.Ordinal):
                    result = CrmEventType.Sms;
                    return true;
                case var _ when name.Equals("Control", StringComparison.Ordinal):
                    result = CrmEventType.Control;
                    return true;
                case var _ when int.TryParse(name, out int r):
                    result = (CrmEventType)r;
                    return true;
            }
        }

        // Failure value matches the string overload: Meeting with a false return.
        result = CrmEventType.Meeting;
        return false;
    }

    /// <summary>
    /// Lists members in the same order as GetNames, so the two arrays pair up by index. Each call
    /// allocates a new array, so callers may change it without affecting later calls.
    /// </summary>
    public static CrmEventType[] GetValues()
        => new CrmEventType[]
        {
            CrmEventType.Meeting,
            CrmEventType.Site,
            CrmEventType.Call,
            CrmEventType.Email,
            CrmEventType.Sms,
            CrmEventType.Control,
        };

    /// <summary>
    /// Returns member names rather than display text. With allowMatchingMetadataAttribute false,
    /// these and integer text are the only inputs TryParse accepts.
    /// </summary>
    public static string[] GetNames()
        => new string[]
        {
            "Meeting",
            "Site",
            "Call",
            "Email",
            "Sms",
            "Control",
        };
}
