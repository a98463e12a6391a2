/*
 * Date choices for description pages: status change date is 1, creation date is 2.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum DescriptionPagePeriodType : int
{
    [Description("Дата смены статуса документа БЗ")] StatusChangedOn = 1,

    [Description("Дата создания")] CreatedOn = 2,
}
