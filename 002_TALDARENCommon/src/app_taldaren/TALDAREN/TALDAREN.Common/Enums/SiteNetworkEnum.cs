using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Перечень сетей
/// </summary>
public enum SiteNetworkEnum
{
	/// <summary>
	/// Сеть 1
	/// </summary>
	[Description("Сеть 1")]
	Site1 = 1,
	/// <summary>
	/// Сеть 2
	/// </summary>
	[Description("Сеть 2")]
	Site2 = 2,
	/// <summary>
	/// Сеть 3
	/// </summary>
	[Description("Сеть 3")]
	Site3 = 3,
	/// <summary>
	/// Сеть 4
	/// </summary>
	[Description("Сеть 4")]
	Site4 = 4,
	/// <summary>
	/// Сеть 5
	/// </summary>
	[Description("Сеть 5")]
	Site5 = 5,
	/// <summary>
	/// Сеть 6
	/// </summary>
	[Description("Сеть 6")]
	Site6 = 6,
	/// <summary>
	/// Сеть 7
	/// </summary>
	[Description("Сеть 7")]
	Site7 = 7,
	/// <summary>
	/// Сеть 8
	/// </summary>
	[Description("Сеть 8")]
	Site8 = 8,
	/// <summary>
	/// Сеть 9
	/// </summary>
	[Description("Сеть 9")]
	Site9 = 9,
	/// <summary>
	/// Сеть 10
	/// </summary>
	[Description("Сеть 10")]
	Site10 = 10,
	/// <summary>
	/// Сеть 11
	/// </summary>
	[Description("Сеть 11")]
	Site11 = 11
}
