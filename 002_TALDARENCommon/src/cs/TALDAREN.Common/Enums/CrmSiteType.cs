/*
 * Site contact outcomes with Russian descriptions; Undefined is 0, so a default or unset value
 * reads as Undefined.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum CrmSiteType
{
    [Description("Неизвестный тип")] Undefined = 0,

    [Description("Заявка с сайта")] Order = 1,

    [Description("ОК")] Ok = 2,

    [Description("Пропущенный звонок")] Missed = 3,

    [Description("Партнер")] Partner = 4,

    [Description("Для тестирования")] ForTest = 5
}
