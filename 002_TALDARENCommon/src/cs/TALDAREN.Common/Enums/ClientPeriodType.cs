/*
 * Date choices for clients; its one member, CreatedOn = 1, is described as creation date.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum ClientPeriodType
{
    [Description("Дата создания")] CreatedOn = 1
}
