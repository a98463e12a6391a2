/*
 * Press content categories numbered 1 to 6 with Russian descriptions; PortfolioTypeImg is
 * described as completed works.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum PressContentType
{
    [Description("Новости")] News = 1,

    [Description("Мероприятия")] Activity = 2,

    [Description("Выполненные работы")] PortfolioTypeImg = 3,

    [Description("Акции")] Promotions = 4,

    [Description("Статьи")] Articles = 5,

    [Description("События")] Events = 6
}
