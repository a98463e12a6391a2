/*
 * Ways that network sites share domains. None is 0 and the default, and it is described as
 * different domains with no connection.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum NetworkType
{
    [Description("Разные домены без связи с TALDAREN")] None = 0,

    [Description("Мультидомен")] Multidomain = 1,

    [Description("Поддомен")] Subdomain = 2,

    [Description("Монодомен")] Monodomain = 3,

    [Description("Подпапки")] Subdirectory = 4
}
