using System.ComponentModel;

namespace TALDAREN.Common.Enums;

/// <summary>
/// Тип страницы.
/// </summary>
public enum PageType : int
{
    /// <summary>
    /// Страницы.
    /// </summary>
    [Description("Страницы")] Page = 0,

    /// <summary>
    /// Услуги.
    /// </summary>
    [Description("Услуги")] Service = 1,

    /// <summary>
    /// Типы портфолио.
    /// </summary>
    [Description("Типы портфолио")] PortfolioType = 2,

    /// <summary>
    /// Портфолио.
    /// </summary>
    [Description("Портфолио")] Portfolio = 3,

    /// <summary>
    /// Категории автопарка
    /// </summary>
    [Description("Категории автопарка")] AutoparkCategory = 5,

    /// <summary>
    /// Модель транспорта.
    /// </summary>
    [Description("Модель транспорта")] TransportModel = 6,

    /// <summary>
    /// Страница региона
    /// </summary>
    [Description("Страница региона")] RegionPage = 7,

    /// <summary>
    /// Цены
    /// </summary>
    [Description("Цены")] PricePage = 8,

    /// <summary>
    /// Главная страница
    /// </summary>
    [Description("Главная страница")] MainPage = 9,
}
