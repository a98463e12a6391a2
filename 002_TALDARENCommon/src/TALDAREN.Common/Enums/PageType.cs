/*
 * Lists page kinds, each with a Display name, and NetEscapades generates extension helpers for the
 * enum from the EnumExtensions attribute.
 */
using NetEscapades.EnumGenerators;
using System.ComponentModel.DataAnnotations;

namespace TALDAREN.Common.Enums;

[EnumExtensions]
public enum PageType
{
	/// <summary>
	/// With no explicit values, members number from zero in order, so Page is 0 and PricePage is 7,
	/// and reordering them changes their numbers.
	/// </summary>
	[Display(Name = "Страницы")]
	Page,
	[Display(Name = "Услуги")]
	Service,
	[Display(Name = "Типы портфолио")]
	PortfolioType,
	[Display(Name = "Портфолио")]
	Portfolio,
	[Display(Name = "Категории автопарка")]
	AutoparkCategory,
	[Display(Name = "Модель транспорта")]
	TransportModel,
	[Display(Name = "Страница региона")]
	RegionPage,
	[Display(Name = "Цены")]
	PricePage
}
