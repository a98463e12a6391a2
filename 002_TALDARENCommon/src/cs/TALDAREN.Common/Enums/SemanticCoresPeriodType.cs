/*
 * Date choices for semantic cores; its one member, CreatedOn = 1, is described as creation date.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum SemanticCoresPeriodType : int
{
    [Description("Дата создания")] CreatedOn = 1
}
