using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Перечень типов периодов, по которым можно анализировать количество моделей
/// </summary>
public enum TransportModelPeriodType
{
	/// <summary>
	/// По дате создания
	/// </summary>
	[Description("Дата создания")]
	CreatedOn = 1
}
