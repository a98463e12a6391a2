/*
 * Lists the kinds of site content entities, each paired with a Russian display label through the
 * Display attribute. The NetEscapades enum generator adds extension methods for the enum.
 */
using System.ComponentModel.DataAnnotations;
using NetEscapades.EnumGenerators;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// No member sets a value, so each gets its position from zero: Page is 0 and PricePage is 22.
    /// Inserting or reordering members shifts every later number.
    /// </summary>
    [EnumExtensions]
    public enum EntityType
    {
        [Display(Name = "Страница")]
        Page,
        [Display(Name = "Кейс")]
        Portfolio,
        [Display(Name = "Тип кейса")]
        PortfolioType,
        [Display(Name = "Услуга")]
        Service,
        [Display(Name = "Сайт")]
        Site,
        [Display(Name = "Категория автопарка")]
        AutoparkCategory,
        [Display(Name = "Транспорт")]
        TransportModel,
        [Display(Name = "Сотрудники")]
        Employee,
        [Display(Name = "Контрагенты")]
        Client,
        [Display(Name = "Сеть")]
        SiteNetwork,
        [Display(Name = "Меню")]
        SiteMapNode,
        [Display(Name = "Описание страницы")]
        DescriptionPage,
        [Display(Name = "Подкластеры Seo работ")]
        TaldarenSeoSubCluster,
        [Display(Name = "Seo планирование")]
        SeoPlanning,
        [Display(Name = "Города")]
        Town,
        [Display(Name = "Язык")]
        Language,
        [Display(Name = "Тип транспорта")]
        TransportType,
        [Display(Name = "Продажа транспорта")]
        TransportSale,
        [Display(Name = "Ссылки для редиректа")]
        RedirectionLink,
        [Display(Name = "Транспорт компании для аренды")]
        RentOurTransport,
        [Display(Name = "Меню сайтов")]
        SiteMenu,
        [Display(Name = "Страница регионов")]
        RegionPage,
        /// <summary>
        /// Adding a member at the end keeps all existing numbers unchanged.
        /// </summary>
        [Display(Name = "Страница цен")]
        PricePage
    }
}
