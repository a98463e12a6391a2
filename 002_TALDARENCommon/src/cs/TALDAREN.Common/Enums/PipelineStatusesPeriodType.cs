/*
 * Date choices for pipeline statuses; its one member, CreatedOn = 1, is described as creation
 * date.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum PipelineStatusesPeriodType : int
{
    [Description("Дата создания")] CreatedOn = 1
}
