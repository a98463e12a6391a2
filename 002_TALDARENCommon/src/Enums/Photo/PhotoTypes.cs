using System.ComponentModel;
using TALDAREN.Common.Attributes;

namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// Each member pairs a display Description with an EntityAttribute naming the entity kind the
    /// photo belongs to, and every Entity string here matches a member name of EntityType. Values
    /// are explicit and not contiguous: 9, 17 and 19 are unused, and 0 names no member. A member's
    /// number is what an integer maps to, so reusing or shifting one changes the meaning of that
    /// integer. Description text repeats across entities: Logo, SiteNetworkLogo and ClientLogo all
    /// read "Логотип", and FavIcon and SiteNetworkFavIcon both read "Фавиконка". Resolving a member
    /// from its Description therefore also needs the entity.
    /// </summary>
    public enum PhotoTypes
    {
        /// <summary>Фотогалерея.</summary>
        [Description("Фотогалерея")]
        [Entity("Portfolio")]
        PortfolioGallery = 1,

        /// <summary>Иконка.</summary>
        [Description("Иконка")]
        [Entity("PortfolioType")]
        PortfolioTypeIcon = 2,

        /// <summary>Фото.</summary>
        [Description("Фото")]
        [Entity("PortfolioType")]
        PortfolioTypeImg = 3,

        /// <summary>Фото вверху страницы.</summary>
        [Description("Фото вверху страницы")]
        [Entity("Page")]
        PageTop = 4,

        /// <summary>Фото вверху страницы для экранов мобильных.</summary>
        [Description("Фото вверху страницы для экранов мобильных")]
        [Entity("Page")]
        PageTopMobile = 5,

        /// <summary>Фото внизу страницы.</summary>
        [Description("Фото внизу страницы")]
        [Entity("Page")]
        PageBottom = 6,

        /// <summary>Фото внизу страницы для экранов мобильных.</summary>
        [Description("Фото внизу страницы для экранов мобильных")]
        [Entity("Page")]
        PageBottomMobile = 7,

        /// <summary>Логотип сайта.</summary>
        [Description("Логотип")]
        [Entity("Site")]
        Logo = 8,

        /// <summary>
        /// Логотип в подвале сайта.
        /// </summary>
        [Description("Логотип в подвале")]
        [Entity("Site")]
        LogoFooter = 10,

        /// <summary>Фавиконка сайта.</summary>
        [Description("Фавиконка")]
        [Entity("Site")]
        FavIcon = 11,

        /// <summary>Фото города.</summary>
        [Description("Фото города для автопарка")]
        [Entity("Site")]
        CityPhotoOfAutoparkCategory = 12,

        /// <summary>Фото услуги.</summary>
        [Description("Фото услуги")]
        [Entity("Service")]
        ServiceImage = 13,

        /// <summary>Фото услуги на странице всех услуг.</summary>
        [Description("Фото услуги на странице всех услуг")]
        [Entity("Service")]
        ServiceImageForList = 14,

        /// <summary>Фото вверху страницы-услуги.</summary>
        [Description("Фото вверху страницы-услуги")]
        [Entity("Service")]
        PhotoPageServiceTop = 15,

        /// <summary>Фото категории на странице всех категорий.</summary>
        [Description("Фото категории на странице всех категорий")]
        [Entity("AutoparkCategory")]
        CategoryImageForList = 16,

        /// <summary>Фото логотипа в шапке сайта.</summary>
        [Description("Логотип в шапке")]
        [Entity("SiteNetwork")]
        SiteNetworkLogo = 18,

        /// <summary>Фото логотипа в подвале сайта.</summary>
        [Description("Логотип в подвале")]
        [Entity("SiteNetwork")]
        SiteNetworkLogoFooter = 20,

        /// <summary>Фото фавиконки.</summary>
        [Description("Фавиконка")]
        [Entity("SiteNetwork")]
        SiteNetworkFavIcon = 21,

        /// <summary>Иконка услуг.</summary>
        [Description("Иконка услуг")]
        [Entity("Service")]
        ServiceIcon = 22,

        /// <summary>Логотип.</summary>
        [Description("Логотип")]
        [Entity("Client")]
        ClientLogo = 23,

        /// <summary>Фото иконки категории автопарка.</summary>
        [Description("Иконка категории автопарка")]
        [Entity("AutoparkCategory")]
        AutoparkCategoryIcon = 24,

        /// <summary>Фото сотрудника.</summary>
        [Description("Фото сотрудника")]
        [Entity("Employee")]
        EmployeePhoto = 25,

        /// <summary>
        /// Фотография транспорта
        /// </summary>
        [Description("Фотографии транспорта")]
        [Entity("TransportModel")]
        TransportPhoto = 26,

        /// <summary>
        /// Фотографии транспорта на продажу
        /// </summary>
        [Description("Фотографии транспорта на продажу")]
        [Entity("TransportSale")]
        TransportSalePhoto = 27
    }
}
