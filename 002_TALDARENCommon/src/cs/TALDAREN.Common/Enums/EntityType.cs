/*
 * Numbers each kind of stored entity with a Russian Description. Only six members also carry a
 * Display name: Page, Service, Site, AutoparkCategory, SiteNetwork and DescriptionPage. PhotoTypes
 * names members of this enum by string through EntityAttribute, so renaming a member here breaks
 * those matches. Some Description texts repeat, for example "Транспорт" for TransportModel and
 * Transport and "Сеть" for SiteNetwork and Network, so a text alone does not identify a single
 * member.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace TALDAREN.Common.Enums;

public enum EntityType
{
    [Description("Страница")]
    [Display(Name = "Страница")]
    Page = 1,

    [Description("Кейс")] Portfolio = 2,

    [Description("Тип кейса")] PortfolioType = 3,

    [Description("Услуга")]
    [Display(Name = "Услуга")]
    Service = 4,

    [Description("Сайт")]
    [Display(Name = "Сайт")]
    Site = 5,

    [Description("Категория автопарка")]
    [Display(Name = "Категория автопарка")]
    AutoparkCategory = 6,

    [Description("Транспорт")] TransportModel = 7,

    /// <summary>
    /// The numbering skips 8. Values are set explicitly, so adding a member does not renumber the
    /// others.
    /// </summary>
    [Description("Сотрудники")] Employee = 9,

    [Description("Контрагенты")] Client = 10,

    [Description("Сеть")]
    [Display(Name = "Сеть")]
    SiteNetwork = 11,

    [Description("Меню")] SiteMapNode = 12,

    [Description("Описание страницы")]
    [Display(Name = "Описание страницы")]
    DescriptionPage = 13,

    [Description("Подкластеры Seo работ")] TaldarenSeoSubCluster = 14,

    [Description("Seo планирование")] SeoPlanning = 15,

    [Description("Города")] Town = 16,

    [Description("Язык")] Language = 17,

    [Description("Тип транспорта")] TransportType = 18,

    [Description("Продажа транспорта")] TransportSale = 19,

    [Description("Ссылки для редиректа")] RedirectionLink = 20,

    [Description("Транспорт компании для аренды")] RentOurTransport = 21,

    [Description("Меню сайтов")] SiteMenu = 22,

    [Description("Страница регионов")] RegionPage = 23,
    
    [Description("Страница регионов")] PricePage = 24,

    [Description("Пользователь")] User = 25,

    [Description("Транспорт")] Transport = 26,

    [Description("Сеть")] Network = 27,

    [Description("Товар")] Product = 28,

    [Description("Категория товаров")] ProductCategory = 29,

    [Description("Дилер")] Dealer = 30,

    [Description("Клиент бэк-офиса")] BackOfficeClient = 31,

    [Description("Новость")] News = 32,

    [Description("Спецпредложение")] Special = 33,

    [Description("Фото транспорта")] TransportModelPhoto = 34,

    [Description("Словарь сайта")] SiteDictionary = 35,

    [Description("Баннер")] Banner = 36
}
