/*
 * Defines the back office order types with display descriptions and a switch-based name lookup.
 */
using System.ComponentModel;

namespace Common.Enums;

/// <summary>
///     Тип заказа (поездки) бэк-офиса
/// </summary>
public enum OrderType
{
    [Description("Пассажирские перевозки")] Passenger = 1,

    [Description("Грузовые перевозки")] Cargo = 2,

    [Description("Аренда транспорта")] Rent = 3
}

public static class OrderTypeExtensions
{
    /// <summary>
    /// Returns the member name through nameof instead of formatting the enum; a value outside the
    /// three members falls back to ToString, e.g. (OrderType)4 gives "4".
    /// </summary>
    public static string ToStringFast(this OrderType value) => value switch
    {
        OrderType.Passenger => nameof(OrderType.Passenger),
        OrderType.Cargo => nameof(OrderType.Cargo),
        OrderType.Rent => nameof(OrderType.Rent),
        _ => value.ToString()
    };
}
