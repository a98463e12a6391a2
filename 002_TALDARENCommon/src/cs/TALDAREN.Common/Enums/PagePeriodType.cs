/*
 * Date choices for pages: creation date is 1, edit date is 2.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum PagePeriodType
{
    [Description("Дата создания")] CreatedOn = 1,

    [Description("Дата редактирования")] EditedOn = 2
}
