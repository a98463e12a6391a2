/*
 * Comfort levels with Russian descriptions; Unknown is 0, so a default value reads as Unknown.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum ComfortClass
{
    [Description("Неизвестно")] Unknown = 0,

    [Description("Бюджет")] Budget = 1,

    [Description("Комфорт")] Comfort = 2,

    [Description("Люкс")] Lux = 3
}
