/*
 * Lists manager roles by department, each with a Russian description; they are numbered 1 to 4 and
 * no member has the value 0.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum Profession : int
{
    [Description("Менеджер отдела продаж")]
    Sales = 1,

    [Description("Менеджер отдела постоянной доставки сотрудников")]
    Delivery = 2,

    [Description("Менеджер отдела сервиса")]
    Service = 3,

    [Description("Менеджер отдела по работе с партнерами")]
    Partners = 4,
}
