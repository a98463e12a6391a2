using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Перечень видов ТС
/// </summary>
public enum TransportTypeEnum
{
	/// <summary>
	/// Автобусы
	/// </summary>
	[Description("Автобусы")]
	Bus = 1,
	/// <summary>
	/// Городские автобусы
	/// </summary>
	[Description("Городские автобусы")]
	CityBus = 2,
	/// <summary>
	/// Легковые автомобили
	/// </summary>
	[Description("Легковые автомобили")]
	Car = 3,
	/// <summary>
	/// Микроавтобусы
	/// </summary>
	[Description("Микроавтобусы")]
	Minibus = 4,
	/// <summary>
	/// Минивэны
	/// </summary>
	[Description("Минивэны")]
	Minivan = 5,
	/// <summary>
	/// 2-х этажные автобусы
	/// </summary>
	[Description("2-х этажные автобусы")]
	DoubleDeckerBus = 6
}
