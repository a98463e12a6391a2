/*
 * Converts EstimateType values to and from text without going through the Enum class, using
 * explicit tables of the 19 named members, their identifier names and a set of display labels.
 * ToStringFast turns a member into its label. The IsDefined overloads check a value, a string or a
 * character span against the names and, when asked, the labels. The TryParse overloads turn a
 * string or span back into a member. Every parser tries labels first (only when allowed), then
 * names, then integer text, and returns at the first hit. The methods share no state, and
 * GetValues and GetNames list the members in one common order.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// The tables in this class are kept in step by hand. A member added to EstimateType needs an
    /// arm in ToStringFast, an entry in every match list of IsDefined and of the two full TryParse
    /// overloads, and a place in GetValues and GetNames, and Length must be raised. Otherwise that
    /// member is reported as undefined, cannot be parsed by name, and is displayed by the ToString
    /// fallback.
    /// </summary>
    public static class EstimateTypeExtensions
    {
        /// <summary>
        /// The number of members in the enum.
        /// </summary>
        public const int Length = 19;

        /// <summary>
        /// Returns the string representation of the value, suitable for display.
        /// </summary>
        /// <param name="value">The value.</param>
        public static string ToStringFast(this EstimateType value)
        {
            // Each named member maps to its display label. These same labels are what the
            // allowMatchingMetadataAttribute paths below accept, so text produced here parses back
            // to the same member when that flag is set. For example,
            // ToStringFast(EstimateType.OrderBus) fed to TryParse with the flag returns OrderBus;
            // without the flag the label is not a name and the parse fails. A value that is none
            // of the 19 members, such as one cast from an unlisted integer, falls to the discard
            // arm and gets whatever Enum.ToString produces.
            return value switch
            {
                EstimateType.None => "Заявка",
                EstimateType.Contact => "Форма в контактах",
                EstimateType.ServiceDostavka => "Доставка сотрудников",
                EstimateType.PartnerProgramm => "Заявка на партнерскую программу",
                EstimateType.PopupOrder => "Заявка попап",
                EstimateType.PopupCall => "Запрос звонка попап",
                EstimateType.CallToAction => "Запрос звонка",
                EstimateType.Sale => "Скидка 20% на аренду любого транспорта",
                EstimateType.GetOrders => "Заявка от поставщика",
                EstimateType.ServiceEvent => "Мероприятия",
                EstimateType.OrderForms => "Заявка с формы",
                EstimateType.DirectorDiscount => "Скидка от директора",
                EstimateType.Cabinet => "Личный кабинет",
                EstimateType.Calculator => "Рассчитать стоимость поездки",
                EstimateType.CallOrder => "Заказ звонка",
                EstimateType.OrderBus => "Заказ автобуса",
                EstimateType.FormOrder => "Заявка с сайта",
                EstimateType.FastOrder => "Форма быстрого заказа",
                EstimateType.AskQuest => "Задать вопрос",
                _ => value.ToString(),
            };
        }

        /// <summary>
        /// Determines whether the specified value is defined.
        /// </summary>
        /// <param name="value">The value.</param>
        public static bool IsDefined(EstimateType value)
        {
            // Lists every member in a switch instead of testing a numeric range, so the result
            // does not depend on how the members' underlying numbers are spaced. A value made by a
            // cast, including one from TryParse's integer fallback, lands on the discard arm and
            // gives false. For example, TryParse("12345", out v) succeeds, yet IsDefined(v) is
            // false unless 12345 is one member's number.
            return value switch
            {
                EstimateType.None => true,
                EstimateType.Contact => true,
                EstimateType.ServiceDostavka => true,
                EstimateType.PartnerProgramm => true,
                EstimateType.PopupOrder => true,
                EstimateType.PopupCall => true,
                EstimateType.CallToAction => true,
                EstimateType.Sale => true,
                EstimateType.GetOrders => true,
                EstimateType.ServiceEvent => true,
                EstimateType.OrderForms => true,
                EstimateType.DirectorDiscount => true,
                EstimateType.Cabinet => true,
                EstimateType.Calculator => true,
                EstimateType.CallOrder => true,
                EstimateType.OrderBus => true,
                EstimateType.FormOrder => true,
                EstimateType.FastOrder => true,
                EstimateType.AskQuest => true,
                _ => false,
            };
        }

        /// <summary>
        /// Determines whether the specified name is defined.
        /// </summary>
        /// <param name="name">The name.</param>
        public static bool IsDefined(string name)
            => IsDefined(name, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Determines whether the specified name is defined.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="allowMatchingMetadataAttribute">A value indicating whether matching metadata attribute are allowed.</param>
        public static bool IsDefined(string name, bool allowMatchingMetadataAttribute)
        {
            // The label list is consulted only when allowMatchingMetadataAttribute is true. When
            // the flag is false, or the text is not a label, control reaches the name list, so
            // names are accepted in both modes and the flag only widens the set. An `is` constant
            // pattern is an exact, case-sensitive comparison of the whole string. A null name
            // matches none of the constants and gives false without throwing. Unlike TryParse,
            // integer text such as "3" is never reported as defined here.
            if (allowMatchingMetadataAttribute
                && name is "Заявка"
                        or "Форма в контактах"
                        or "Доставка сотрудников"
                        or "Заявка на партнерскую программу"
                        or "Заявка попап"
                        or "Запрос звонка попап"
                        or "Запрос звонка"
                        or "Скидка 20% на аренду любого транспорта"
                        or "Заявка от поставщика"
                        or "Мероприятия"
                        or "Заявка с формы"
                        or "Скидка от директора"
                        or "Личный кабинет"
                        or "Рассчитать стоимость поездки"
                        or "Заказ звонка"
                        or "Заказ автобуса"
                        or "Заявка с сайта"
                        or "Форма быстрого заказа"
                        or "Задать вопрос")
            {
                // This early return is required: the name list below holds only identifiers, so a
                // label that reached it would be reported as undefined.
                return true;
            }
            // Names are compared case-sensitively, so "orderbus" gives false even though TryParse
            // with ignoreCase accepts it. No IsDefined overload in this class takes an ignoreCase
            // switch.
            return name is "None"
                        or "Contact"
                        or "ServiceDostavka"
                        or "PartnerProgramm"
                        or "PopupOrder"
                        or "PopupCall"
                        or "CallToAction"
                        or "Sale"
                        or "GetOrders"
                        or "ServiceEvent"
                        or "OrderForms"
                        or "DirectorDiscount"
                        or "Cabinet"
                        or "Calculator"
                        or "CallOrder"
                        or "OrderBus"
                        or "FormOrder"
                        or "FastOrder"
                        or "AskQuest";
        }

        /// <summary>
        /// Determines whether the specified name is defined.
        /// </summary>
        /// <param name="name">The name.</param>
        public static bool IsDefined(in System.ReadOnlySpan<char> name)
            => IsDefined(name, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Determines whether the specified name is defined.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="allowMatchingMetadataAttribute">A value indicating whether matching metadata attribute are allowed.</param>
        public static bool IsDefined(in System.ReadOnlySpan<char> name, bool allowMatchingMetadataAttribute)
        {
            // Matches the string overload for callers holding a slice of a larger buffer. It uses
            // span Equals with StringComparison.Ordinal, which requires equal length and identical
            // UTF-16 units, so the same characters give the same answer as a string. Each AsSpan
            // call wraps a literal without copying it. An empty span, which is also what a default
            // span is, equals none of the literals and gives false.
            if (allowMatchingMetadataAttribute
                && (name.Equals("Заявка".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Форма в контактах".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Доставка сотрудников".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Заявка на партнерскую программу".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Заявка попап".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Запрос звонка попап".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Запрос звонка".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Скидка 20% на аренду любого транспорта".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Заявка от поставщика".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Мероприятия".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Заявка с формы".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Скидка от директора".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Личный кабинет".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Рассчитать стоимость поездки".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Заказ звонка".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Заказ автобуса".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Заявка с сайта".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Форма быстрого заказа".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Задать вопрос".AsSpan(), StringComparison.Ordinal)))
            {
                // As in the string overload, this return is what lets labels count as defined,
                // because the chain that follows contains no label text.
                return true;
            }
            // The || chain stops at the first match. Every test is whole-span equality and no two
            // names are equal, so the order of entries affects only how many comparisons run,
            // never the answer. A span such as "Sale " with a trailing space matches nothing and
            // yields false.
            return name.Equals("None".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Contact".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("ServiceDostavka".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("PartnerProgramm".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("PopupOrder".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("PopupCall".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("CallToAction".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Sale".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("GetOrders".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("ServiceEvent".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("OrderForms".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("DirectorDiscount".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Cabinet".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("Calculator".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("CallOrder".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("OrderBus".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("FormOrder".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("FastOrder".AsSpan(), StringComparison.Ordinal)
                        || name.Equals("AskQuest".AsSpan(), StringComparison.Ordinal);
        }

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The name or numeric value.</param>
        /// <param name="value">The value.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out EstimateType value)
            => TryParse(name, out value, ignoreCase: false, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-insensitive.
        /// </summary>
        /// <param name="name">The name or numeric value.</param>
        /// <param name="value">The value.</param>
        /// <param name="ignoreCase"><see langword="true"/> to perform a case-insensitive comparison; otherwise <see langword="false"/>.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out EstimateType value, bool ignoreCase)
            => TryParse(name, out value, ignoreCase, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Converts the string representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-insensitive and whether a matching metadata attribute can be used to find the target value.
        /// </summary>
        /// <param name="name">The name or numeric value.</param>
        /// <param name="value">The value.</param>
        /// <param name="ignoreCase"><see langword="true"/> to perform a case-insensitive comparison; otherwise <see langword="false"/>.</param>
        /// <param name="allowMatchingMetadataAttribute">A value indicating whether matching metadata attribute are allowed.</param>
        public static bool TryParse([NotNullWhen(true)] string name, out EstimateType value, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // Resolution runs in three tiers, each reached only when the earlier ones found
            // nothing: display labels (only with allowMatchingMetadataAttribute), then member
            // names, then integer text. Neither label block has a failing return of its own, so a
            // label miss drops into the name tier; this is why names stay parseable with the flag
            // on. ignoreCase chooses between OrdinalIgnoreCase guards and exact case labels in
            // both the label and the name tiers, so the flag applies to labels as well.
            if (allowMatchingMetadataAttribute)
            {
                // Inside the label tier, ignoreCase picks the comparison: guarded arms using
                // OrdinalIgnoreCase when true, constant case labels when false. Either way a hit
                // assigns value and returns, and a miss leaves the whole if block and goes on to
                // the name tier.
                if (ignoreCase)
                {
                    // The guards are evaluated top to bottom, and each is a whole-string equality.
                    // The labels stay distinct even when case is ignored, so at most one guard can
                    // succeed. For example, the None label is the start of several longer labels,
                    // yet it only matches text that equals it entirely, so those longer labels
                    // still reach their own arms.
                    switch (name)
                    {
                        // The null arm must come first. The guards call Equals on the name
                        // instance, which would throw NullReferenceException for null. Breaking
                        // here skips them, and the name tier's own null arm then leads to the
                        // false return.
                        case null: break;
                        // OrdinalIgnoreCase compares without culture rules but ignores letter
                        // case, Cyrillic included, so an all-capitals form of a label matches too.
                        // Leading or trailing spaces still make the match fail.
                        case var _ when name.Equals("Заявка", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.None;
                            return true;
                        case var _ when name.Equals("Форма в контактах", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.Contact;
                            return true;
                        case var _ when name.Equals("Доставка сотрудников", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.ServiceDostavka;
                            return true;
                        case var _ when name.Equals("Заявка на партнерскую программу", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.PartnerProgramm;
                            return true;
                        case var _ when name.Equals("Заявка попап", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.PopupOrder;
                            return true;
                        case var _ when name.Equals("Запрос звонка попап", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.PopupCall;
                            return true;
                        case var _ when name.Equals("Запрос звонка", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.CallToAction;
                            return true;
                        case var _ when name.Equals("Скидка 20% на аренду любого транспорта", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.Sale;
                            return true;
                        case var _ when name.Equals("Заявка от поставщика", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.GetOrders;
                            return true;
                        case var _ when name.Equals("Мероприятия", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.ServiceEvent;
                            return true;
                        case var _ when name.Equals("Заявка с формы", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.OrderForms;
                            return true;
                        case var _ when name.Equals("Скидка от директора", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.DirectorDiscount;
                            return true;
                        case var _ when name.Equals("Личный кабинет", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.Cabinet;
                            return true;
                        case var _ when name.Equals("Рассчитать стоимость поездки", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.Calculator;
                            return true;
                        case var _ when name.Equals("Заказ звонка", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.CallOrder;
                            return true;
                        case var _ when name.Equals("Заказ автобуса", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.OrderBus;
                            return true;
                        case var _ when name.Equals("Заявка с сайта", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.FormOrder;
                            return true;
                        case var _ when name.Equals("Форма быстрого заказа", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.FastOrder;
                            return true;
                        case var _ when name.Equals("Задать вопрос", StringComparison.OrdinalIgnoreCase):
                            value = EstimateType.AskQuest;
                            return true;
                    }
                }
                else
                {

                    // Without ignoreCase, the label tier is a plain switch on string constants,
                    // which is an ordinal, case-sensitive, whole-string match. No null arm is
                    // needed here: switching on a null string matches no constant instead of
                    // throwing, and the null then moves on to the name tier.
                    switch (name)
                    {
                        // Constant case labels always compare ordinally and case-sensitively,
                        // which is why the insensitive path above needs when-guards to apply
                        // OrdinalIgnoreCase. Here the text must equal the label exactly; for
                        // instance, an all-capitals form of this label misses and is then tried as
                        // a name.
                        case "Заявка":
                            value = EstimateType.None;
                            return true;
                        case "Форма в контактах":
                            value = EstimateType.Contact;
                            return true;
                        case "Доставка сотрудников":
                            value = EstimateType.ServiceDostavka;
                            return true;
                        case "Заявка на партнерскую программу":
                            value = EstimateType.PartnerProgramm;
                            return true;
                        case "Заявка попап":
                            value = EstimateType.PopupOrder;
                            return true;
                        case "Запрос звонка попап":
                            value = EstimateType.PopupCall;
                            return true;
                        case "Запрос звонка":
                            value = EstimateType.CallToAction;
                            return true;
                        case "Скидка 20% на аренду любого транспорта":
                            value = EstimateType.Sale;
                            return true;
                        case "Заявка от поставщика":
                            value = EstimateType.GetOrders;
                            return true;
                        case "Мероприятия":
                            value = EstimateType.ServiceEvent;
                            return true;
                        case "Заявка с формы":
                            value = EstimateType.OrderForms;
                            return true;
                        case "Скидка от директора":
                            value = EstimateType.DirectorDiscount;
                            return true;
                        case "Личный кабинет":
                            value = EstimateType.Cabinet;
                            return true;
                        case "Рассчитать стоимость поездки":
                            value = EstimateType.Calculator;
                            return true;
                        case "Заказ звонка":
                            value = EstimateType.CallOrder;
                            return true;
                        case "Заказ автобуса":
                            value = EstimateType.OrderBus;
                            return true;
                        case "Заявка с сайта":
                            value = EstimateType.FormOrder;
                            return true;
                        case "Форма быстрого заказа":
                            value = EstimateType.FastOrder;
                            return true;
                        case "Задать вопрос":
                            value = EstimateType.AskQuest;
                            return true;
                    }
                }
            }
            // The name tier runs after the label tier whatever allowMatchingMetadataAttribute is,
            // so with that flag off every call starts here. For example, TryParse("calculator",
            // out v, ignoreCase: true) returns Calculator from a guard below. The same call with
            // ignoreCase: false misses every name, fails the integer test and returns false.
            if (ignoreCase)
            {
                switch (name)
                {
                    // Null is caught before the guards for the same reason as in the label tier.
                    // Breaking leaves the switch, so the integer guard is skipped too, and the
                    // method ends at the default value with false.
                    case null: break;
                    // The guards repeat the names in declaration order. No two names differ only
                    // by case, so at most one can match and reordering them would not change any
                    // result.
                    case var _ when name.Equals("None", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.None;
                        return true;
                    case var _ when name.Equals("Contact", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.Contact;
                        return true;
                    case var _ when name.Equals("ServiceDostavka", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.ServiceDostavka;
                        return true;
                    case var _ when name.Equals("PartnerProgramm", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.PartnerProgramm;
                        return true;
                    case var _ when name.Equals("PopupOrder", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.PopupOrder;
                        return true;
                    case var _ when name.Equals("PopupCall", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.PopupCall;
                        return true;
                    case var _ when name.Equals("CallToAction", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.CallToAction;
                        return true;
                    case var _ when name.Equals("Sale", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.Sale;
                        return true;
                    case var _ when name.Equals("GetOrders", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.GetOrders;
                        return true;
                    case var _ when name.Equals("ServiceEvent", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.ServiceEvent;
                        return true;
                    case var _ when name.Equals("OrderForms", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.OrderForms;
                        return true;
                    case var _ when name.Equals("DirectorDiscount", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.DirectorDiscount;
                        return true;
                    case var _ when name.Equals("Cabinet", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.Cabinet;
                        return true;
                    case var _ when name.Equals("Calculator", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.Calculator;
                        return true;
                    case var _ when name.Equals("CallOrder", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.CallOrder;
                        return true;
                    case var _ when name.Equals("OrderBus", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.OrderBus;
                        return true;
                    case var _ when name.Equals("FormOrder", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.FormOrder;
                        return true;
                    case var _ when name.Equals("FastOrder", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.FastOrder;
                        return true;
                    case var _ when name.Equals("AskQuest", StringComparison.OrdinalIgnoreCase):
                        value = EstimateType.AskQuest;
                        return true;
                    // The integer fallback is tried only after every name has failed. The parsed
                    // number is cast to EstimateType with no check against the members, so "7",
                    // "-1" and "2147483647" all succeed. int.TryParse without a style argument
                    // uses NumberStyles.Integer and the current culture, so surrounding whitespace
                    // and a leading sign are accepted; " 5 " parses as 5. Callers that want only
                    // named members can check the result with IsDefined.
                    case var _ when int.TryParse(name, out var valueInt32):
                        // A number equal to a member's underlying value returns that member. Any
                        // other number returns an unnamed value, which ToStringFast shows through
                        // its ToString fallback.
                        value = (EstimateType)valueInt32;
                        return true;
                    // Reaching default means the text was neither a name in any casing nor an
                    // integer. Breaking out leads to the shared failure return at the end.
                    default:
                        break;
                }
            }
            else
            {

                // This is the case-sensitive name tier, where the switch constants give an
                // ordinal, whole-string match. A null name matches no constant and then fails the
                // integer guard, because int.TryParse returns false for null, so null input ends
                // in false here too.
                switch (name)
                {
                    // Each arm returns the member whose identifier equals the text. The arms
                    // follow the same order as GetNames and GetValues, so for every index i,
                    // parsing GetNames()[i] gives GetValues()[i].
                    case "None":
                        value = EstimateType.None;
                        return true;
                    case "Contact":
                        value = EstimateType.Contact;
                        return true;
                    case "ServiceDostavka":
                        value = EstimateType.ServiceDostavka;
                        return true;
                    case "PartnerProgramm":
                        value = EstimateType.PartnerProgramm;
                        return true;
                    case "PopupOrder":
                        value = EstimateType.PopupOrder;
                        return true;
                    case "PopupCall":
                        value = EstimateType.PopupCall;
                        return true;
                    case "CallToAction":
                        value = EstimateType.CallToAction;
                        return true;
                    case "Sale":
                        value = EstimateType.Sale;
                        return true;
                    case "GetOrders":
                        value = EstimateType.GetOrders;
                        return true;
                    case "ServiceEvent":
                        value = EstimateType.ServiceEvent;
                        return true;
                    case "OrderForms":
                        value = EstimateType.OrderForms;
                        return true;
                    case "DirectorDiscount":
                        value = EstimateType.DirectorDiscount;
                        return true;
                    case "Cabinet":
                        value = EstimateType.Cabinet;
                        return true;
                    case "Calculator":
                        value = EstimateType.Calculator;
                        return true;
                    case "CallOrder":
                        value = EstimateType.CallOrder;
                        return true;
                    case "OrderBus":
                        value = EstimateType.OrderBus;
                        return true;
                    case "FormOrder":
                        value = EstimateType.FormOrder;
                        return true;
                    case "FastOrder":
                        value = EstimateType.FastOrder;
                        return true;
                    case "AskQuest":
                        value = EstimateType.AskQuest;
                        return true;
                    // This is the same integer fallback as in the ignoreCase branch. Letter case
                    // has no effect on digits, and no name or label is purely digits, so "3"
                    // parses to the same value whatever flags are passed.
                    case var _ when int.TryParse(name, out var valueInt32):
                        value = (EstimateType)valueInt32;
                        return true;
                }
            }
            // Reached only when every tier missed. value is set to default because an out
            // parameter must be assigned before returning. Callers must read the returned bool: a
            // successful parse of the text "0" also produces the default value.
            value = default;
            return false;
        }

        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object.
        /// </summary>
        /// <param name="name">The name or numeric value.</param>
        /// <param name="value">The value.</param>
        public static bool TryParse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, out EstimateType value)
            => TryParse(name, out value, ignoreCase: false, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-insensitive.
        /// </summary>
        /// <param name="name">The name or numeric value.</param>
        /// <param name="value">The value.</param>
        /// <param name="ignoreCase"><see langword="true"/> to perform a case-insensitive comparison; otherwise <see langword="false"/>.</param>
        public static bool TryParse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, out EstimateType value, bool ignoreCase)
            => TryParse(name, out value, ignoreCase, allowMatchingMetadataAttribute: false);

        /// <summary>
        /// Converts the span representation of the name or numeric value of one or more enumerated constants to an equivalent enumerated object. A parameter specifies whether the operation is case-insensitive and whether a matching metadata attribute can be used to find the target value.
        /// </summary>
        /// <param name="name">The name or numeric value.</param>
        /// <param name="result">The value.</param>
        /// <param name="ignoreCase"><see langword="true"/> to perform a case-insensitive comparison; otherwise <see langword="false"/>.</param>
        /// <param name="allowMatchingMetadataAttribute">A value indicating whether matching metadata attribute are allowed.</param>
        public static bool TryParse([NotNullWhen(true)] in System.ReadOnlySpan<char> name, out EstimateType result, bool ignoreCase, bool allowMatchingMetadataAttribute)
        {
            // Uses the same three tiers as the string overload, with if chains over span Equals
            // instead of switches. A caller can therefore parse part of a larger buffer without
            // first allocating a substring. The first true comparison returns at once, and a miss
            // in the label chain falls through to the names.
            if (allowMatchingMetadataAttribute)
            {
                // No null check is needed: a span is a value type and cannot be null. An empty
                // span matches no literal here or below, fails int.TryParse, and so yields false.
                if (ignoreCase)
                {
                    // For any named member, the output of ToStringFast passed back here as a span
                    // with allowMatchingMetadataAttribute set stops at exactly one of these checks
                    // and returns that member.
                    if (name.Equals("Заявка".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.None;
                        return true;
                    }
                    if (name.Equals("Форма в контактах".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.Contact;
                        return true;
                    }
                    if (name.Equals("Доставка сотрудников".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.ServiceDostavka;
                        return true;
                    }
                    if (name.Equals("Заявка на партнерскую программу".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.PartnerProgramm;
                        return true;
                    }
                    if (name.Equals("Заявка попап".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.PopupOrder;
                        return true;
                    }
                    if (name.Equals("Запрос звонка попап".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.PopupCall;
                        return true;
                    }
                    if (name.Equals("Запрос звонка".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.CallToAction;
                        return true;
                    }
                    if (name.Equals("Скидка 20% на аренду любого транспорта".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.Sale;
                        return true;
                    }
                    if (name.Equals("Заявка от поставщика".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.GetOrders;
                        return true;
                    }
                    if (name.Equals("Мероприятия".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.ServiceEvent;
                        return true;
                    }
                    if (name.Equals("Заявка с формы".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.OrderForms;
                        return true;
                    }
                    if (name.Equals("Скидка от директора".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.DirectorDiscount;
                        return true;
                    }
                    if (name.Equals("Личный кабинет".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.Cabinet;
                        return true;
                    }
                    if (name.Equals("Рассчитать стоимость поездки".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.Calculator;
                        return true;
                    }
                    if (name.Equals("Заказ звонка".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.CallOrder;
                        return true;
                    }
                    if (name.Equals("Заказ автобуса".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.OrderBus;
                        return true;
                    }
                    if (name.Equals("Заявка с сайта".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.FormOrder;
                        return true;
                    }
                    if (name.Equals("Форма быстрого заказа".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.FastOrder;
                        return true;
                    }
                    if (name.Equals("Задать вопрос".AsSpan(), StringComparison.OrdinalIgnoreCase))
                    {
                        result = EstimateType.AskQuest;
                        return true;
                    }
                }
                else
                {

                    // With ignoreCase off, labels need an exact match. Text that differs from a
                    // label only in letter case fails here and, being neither a name nor a number,
                    // ends in false.
                    if (name.Equals("Заявка".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.None;
                        return true;
                    }
                    if (name.Equals("Форма в контактах".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.Contact;
                        return true;
                    }
                    if (name.Equals("Доставка сотрудников".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.ServiceDostavka;
                        return true;
                    }
                    if (name.Equals("Заявка на партнерскую программу".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.PartnerProgramm;
                        return true;
                    }
                    if (name.Equals("Заявка попап".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.PopupOrder;
                        return true;
                    }
                    if (name.Equals("Запрос звонка попап".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.PopupCall;
                        return true;
                    }
                    if (name.Equals("Запрос звонка".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.CallToAction;
                        return true;
                    }
                    if (name.Equals("Скидка 20% на аренду любого транспорта".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.Sale;
                        return true;
                    }
                    if (name.Equals("Заявка от поставщика".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.GetOrders;
                        return true;
                    }
                    if (name.Equals("Мероприятия".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.ServiceEvent;
                        return true;
                    }
                    if (name.Equals("Заявка с формы".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.OrderForms;
                        return true;
                    }
                    if (name.Equals("Скидка от директора".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.DirectorDiscount;
                        return true;
                    }
                    if (name.Equals("Личный кабинет".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.Cabinet;
                        return true;
                    }
                    if (name.Equals("Рассчитать стоимость поездки".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.Calculator;
                        return true;
                    }
                    if (name.Equals("Заказ звонка".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.CallOrder;
                        return true;
                    }
                    if (name.Equals("Заказ автобуса".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.OrderBus;
                        return true;
                    }
                    if (name.Equals("Заявка с сайта".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.FormOrder;
                        return true;
                    }
                    if (name.Equals("Форма быстрого заказа".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.FastOrder;
                        return true;
                    }
                    if (name.Equals("Задать вопрос".AsSpan(), StringComparison.Ordinal))
                    {
                        result = EstimateType.AskQuest;
                        return true;
                    }
                }
            }
            // The name tier is entered whatever allowMatchingMetadataAttribute is. For example,
            // the span "AskQuest" with ignoreCase false passes through the label chain, if that
            // runs, and matches the final exact-name check. "ASKQUEST" with ignoreCase true
            // matches the OrdinalIgnoreCase check just below.
            if (ignoreCase)
            {
                // The checks follow declaration order. Names stay distinct when case is ignored,
                // so at most one of these comparisons can be true.
                if (name.Equals("None".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.None;
                    return true;
                }
                if (name.Equals("Contact".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.Contact;
                    return true;
                }
                if (name.Equals("ServiceDostavka".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.ServiceDostavka;
                    return true;
                }
                if (name.Equals("PartnerProgramm".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.PartnerProgramm;
                    return true;
                }
                if (name.Equals("PopupOrder".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.PopupOrder;
                    return true;
                }
                if (name.Equals("PopupCall".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.PopupCall;
                    return true;
                }
                if (name.Equals("CallToAction".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.CallToAction;
                    return true;
                }
                if (name.Equals("Sale".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.Sale;
                    return true;
                }
                if (name.Equals("GetOrders".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.GetOrders;
                    return true;
                }
                if (name.Equals("ServiceEvent".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.ServiceEvent;
                    return true;
                }
                if (name.Equals("OrderForms".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.OrderForms;
                    return true;
                }
                if (name.Equals("DirectorDiscount".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.DirectorDiscount;
                    return true;
                }
                if (name.Equals("Cabinet".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.Cabinet;
                    return true;
                }
                if (name.Equals("Calculator".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.Calculator;
                    return true;
                }
                if (name.Equals("CallOrder".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.CallOrder;
                    return true;
                }
                if (name.Equals("OrderBus".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.OrderBus;
                    return true;
                }
                if (name.Equals("FormOrder".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.FormOrder;
                    return true;
                }
                if (name.Equals("FastOrder".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.FastOrder;
                    return true;
                }
                if (name.Equals("AskQuest".AsSpan(), StringComparison.OrdinalIgnoreCase))
                {
                    result = EstimateType.AskQuest;
                    return true;
                }
                // The span overload of int.TryParse uses the same NumberStyles.Integer and
                // current-culture rules as the string version, so the two TryParse families agree
                // on numeric text. As there, the number is cast with no membership check.
                if (int.TryParse(name, out var valueInt32))
                {
                    result = (EstimateType)valueInt32;
                    return true;
                }
            }
            else
            {

                // These are case-sensitive name checks in declaration order. Order affects only
                // how many comparisons run before a hit, because no two names are equal.
                if (name.Equals("None".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.None;
                    return true;
                }
                if (name.Equals("Contact".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.Contact;
                    return true;
                }
                if (name.Equals("ServiceDostavka".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.ServiceDostavka;
                    return true;
                }
                if (name.Equals("PartnerProgramm".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.PartnerProgramm;
                    return true;
                }
                if (name.Equals("PopupOrder".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.PopupOrder;
                    return true;
                }
                if (name.Equals("PopupCall".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.PopupCall;
                    return true;
                }
                if (name.Equals("CallToAction".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.CallToAction;
                    return true;
                }
                if (name.Equals("Sale".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.Sale;
                    return true;
                }
                if (name.Equals("GetOrders".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.GetOrders;
                    return true;
                }
                if (name.Equals("ServiceEvent".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.ServiceEvent;
                    return true;
                }
                if (name.Equals("OrderForms".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.OrderForms;
                    return true;
                }
                if (name.Equals("DirectorDiscount".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.DirectorDiscount;
                    return true;
                }
                if (name.Equals("Cabinet".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.Cabinet;
                    return true;
                }
                if (name.Equals("Calculator".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.Calculator;
                    return true;
                }
                if (name.Equals("CallOrder".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.CallOrder;
                    return true;
                }
                if (name.Equals("OrderBus".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.OrderBus;
                    return true;
                }
                if (name.Equals("FormOrder".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.FormOrder;
                    return true;
                }
                if (name.Equals("FastOrder".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.FastOrder;
                    return true;
                }
                if (name.Equals("AskQuest".AsSpan(), StringComparison.Ordinal))
                {
                    result = EstimateType.AskQuest;
                    return true;
                }
                // Reached only after all 19 exact name checks have failed, so numeric text always
                // costs every comparison before it is parsed.
                if (int.TryParse(name, out var valueInt32))
                {
                    result = (EstimateType)valueInt32;
                    return true;
                }
            }
            // This is the shared failure exit for both ignoreCase settings. result is default, and
            // only the returned false tells callers the parse failed, since "0" can produce the
            // same value with true.
            result = default;
            return false;
        }

        /// <summary>
        /// Gets defined values for <see cref="EstimateType"/>.
        /// </summary>
        public static EstimateType[] GetValues()
            => new EstimateType[]
            {
                    EstimateType.None,
                    EstimateType.Contact,
                    EstimateType.ServiceDostavka,
                    EstimateType.PartnerProgramm,
                    EstimateType.PopupOrder,
                    EstimateType.PopupCall,
                    EstimateType.CallToAction,
                    EstimateType.Sale,
                    EstimateType.GetOrders,
                    EstimateType.ServiceEvent,
                    EstimateType.OrderForms,
                    EstimateType.DirectorDiscount,
                    EstimateType.Cabinet,
                    EstimateType.Calculator,
                    EstimateType.CallOrder,
                    EstimateType.OrderBus,
                    EstimateType.FormOrder,
                    EstimateType.FastOrder,
                    EstimateType.AskQuest
            };

        /// <summary>
        /// Gets defined names for <see cref="EstimateType"/>.
        /// </summary>
        public static string[] GetNames()
            => new string[]
            {
                    "None",
                    "Contact",
                    "ServiceDostavka",
                    "PartnerProgramm",
                    "PopupOrder",
                    "PopupCall",
                    "CallToAction",
                    "Sale",
                    "GetOrders",
                    "ServiceEvent",
                    "OrderForms",
                    "DirectorDiscount",
                    "Cabinet",
                    "Calculator",
                    "CallOrder",
                    "OrderBus",
                    "FormOrder",
                    "FastOrder",
                    "AskQuest"
            };
    }
}
