/*
 * Contact channels with Russian descriptions, numbered 0 to 5; Meeting is 0, so an unset value
 * reads as Meeting.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Тип контакта
/// </summary>
public enum CrmEventType
{
    [Description("Встреча")] Meeting = 0,

    [Description("Сайт")] Site = 1,

    [Description("Звонок")] Call = 2,

    [Description("Email")] Email = 3,

    [Description("Sms")] Sms = 4,

    [Description("Автоконтроль")] Control = 5
}
