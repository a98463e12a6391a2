using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Перечень типов фото
/// </summary>
public enum TransportPhotoType
{
	/// <summary>
	/// Экстерьер
	/// </summary>
	[Description("Экстерьер")]
	Exterior = 1,
	/// <summary>
	/// Интерьер
	/// </summary>
	[Description("Интерьер")]
	Interior = 2,
	/// <summary>
	/// Схема расположения сидений
	/// </summary>
	[Description("Схема расположения сидений")]
	SeatLocationScheme = 3
}
