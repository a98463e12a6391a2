/*
 * Date choices for SEO planning; its one member, CreatedOn = 1, is described as creation date.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum SeoPlanningPeriodType : int
{
    [Description("Дата создания")] CreatedOn = 1
}
