using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Перечень типов периодов, по которым можно анализировать число предприятий
/// </summary>
public enum SitePeriodType
{
	/// <summary>
	/// По дате создания
	/// </summary>
	[Description("Дата создания")]
	CreatedOn = 1
}
