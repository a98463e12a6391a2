namespace TALDAREN.Common.Helpers;

/// <summary>
/// Класс для работы с MVC
/// </summary>
public static class MvcHelper
{
	#region Константы

	#region Шаблон для таблиц

	/// <summary>
	/// Параметрезованная гиперссылка
	/// </summary>
	public const string GridHlBlank = "#if ({value} || {value} === 0) {# <a href='{href}' target='_blank'>#= {value} #</a> #}#";

	#endregion

	#endregion
}
