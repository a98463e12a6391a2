using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Full or short display variant; default value 0 matches neither member.
/// </summary>
public enum VisualizationType
{
	/// <summary>
	/// Полный вариант
	/// </summary>
	[Description("Полный вариант")]
	Full = 1,
	/// <summary>
	/// Сокращенный вариант
	/// </summary>
	[Description("Сокращенный вариант")]
	Short = 2
}
