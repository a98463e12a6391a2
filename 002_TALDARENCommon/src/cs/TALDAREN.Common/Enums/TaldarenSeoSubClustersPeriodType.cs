/*
 * Date choices for SEO subclusters; its one member, CreatedOn = 1, is described as creation date.
 */
using System.ComponentModel;

namespace TALDAREN.Common.Enums;

public enum TaldarenSeoSubClustersPeriodType : int
{
    [Description("Дата создания")] CreatedOn = 1
}
