using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Перечень вариантов Да-Нет
/// </summary>
public enum YesNo
{
	/// <summary>
	/// Нет
	/// </summary>
	[Description("Нет")]
	No = 0,
	/// <summary>
	/// Да
	/// </summary>
	[Description("Да")]
	Yes = 1
}
