/*
 * Builds relative URL strings for the API's controllers from constant route segments and static
 * methods that join them into full paths. The generic methods get the controller segment from a
 * type name through CtrlName. Each nested struct gets it from nameof of the struct itself, so
 * renaming a DTO type or a struct changes the URL it produces. Braced placeholders in templates go
 * to the FormatNamed extension, with values passed in the order the placeholders appear. Other
 * values are appended as query parameters by string interpolation. No state is kept, and the
 * shared segments live in the nested Common struct.
 */
using TALDAREN.Common.Enums;
using HBP.Common.Extensions;

namespace TALDAREN.Common;

public static class ApiPath
{
    /// <summary>
    /// Prefix for most built paths. Many methods spell out a literal "api/" instead, which gives
    /// the same text, so changing this constant alone would not move every route.
    /// </summary>
    private const string ApiPrefix = "api";

    /// <summary>
    /// Removes every occurrence of "Controller" and "Dto", not just a suffix. "PageDto" and
    /// "PageController" both become "Page", and "DtoControllerMap" would become "Map".
    /// string.Replace with two strings is ordinal and case-sensitive, so "PageDTO" stays as it is.
    /// </summary>
    private static string CtrlName(string controller) => controller.Replace("Controller", string.Empty).Replace("Dto", string.Empty);

    /// <summary>
    /// Uses Type.Name, which has no namespace. For a generic type it carries the backtick arity
    /// suffix, such as "List`1", and that suffix would then appear in the URL.
    /// </summary>
    private static string CtrlName(Type type) => CtrlName(type.Name);

    /// <summary>
    /// Lets the generic builders below name a controller by its DTO or controller type instead of
    /// by a string.
    /// </summary>
    private static string CtrlName<T>() => CtrlName(typeof(T));

    /// <summary>
    /// Inside ApiPath, Common binds to the nested ApiPath.Common struct, not the TALDAREN.Common
    /// namespace, because members of the enclosing type are found before namespaces. With T as
    /// PageDto this yields "api/Page/Filtered".
    /// </summary>
    public static string GetFiltered<T>() => $"{ApiPrefix}/{CtrlName<T>()}/{Common.Filtered}";

    /// <summary>
    /// The id is interpolated through its ToString, so an int or Guid becomes the last segment. A
    /// null id becomes an empty string and leaves "api/Page/" with a trailing slash.
    /// </summary>
    public static string Get<T>(object id) => $"{ApiPrefix}/{CtrlName<T>()}/{id}";

    /// <summary>
    /// Common.Save is empty, so the result is only the controller root with a trailing slash, for
    /// example "api/Page/" for PageDto.
    /// </summary>
    public static string Put<T>() => $"{ApiPrefix}/{CtrlName<T>()}/{Common.Save}";

    /// <summary>
    /// The controller name is interpolated directly, which leaves "Create/{siteId}/{siteNetworkId}"
    /// for FormatNamed. The two ids are converted to strings and passed in placeholder order, so
    /// swapping the arguments swaps the segments.
    /// </summary>
    public static string Create<T>(int siteId, int siteNetworkId) => $"{ApiPrefix}/{CtrlName<T>()}/{Common.Create}".FormatNamed(siteId.ToString(), siteNetworkId.ToString());

    /// <summary>
    /// The doubled braces in the interpolated string emit a literal "{controller}", giving the
    /// template "api/{controller}/delete/{id}". The controller name and the id are then passed in
    /// that order. Unlike Get, id.ToString() is called directly here, so a null id throws
    /// NullReferenceException.
    /// </summary>
    public static string Delete<T>(object id) => $"api/{{controller}}/{Common.Delete}".FormatNamed(CtrlName<T>(), id.ToString());

    /// <summary>
    /// Uses the same literal "{controller}" placeholder as Delete, with one value. PageDto fills it
    /// with "Page" ahead of the fixed "/ForList".
    /// </summary>
    public static string GetForList<T>() => $"api/{{controller}}/{Common.ForList}".FormatNamed(CtrlName<T>());

    /// <summary>
    /// Only the {siteId} and {siteNetworkId} placeholders of Common.ForListBySiteId reach
    /// FormatNamed, filled in that order, because the controller is already interpolated.
    /// </summary>
    public static string GetForListBySite<T>(int siteId, int siteNetworkId) => $"{ApiPrefix}/{CtrlName<T>()}/{Common.ForListBySiteId}"
        .FormatNamed(siteId.ToString(), siteNetworkId.ToString());

    /// <summary>
    /// Targets the lower-case "dynamic" segment from Common.LoadDynamic under the controller named
    /// by T.
    /// </summary>
    public static string Dynamic<T>() => $"api/{{controller}}/{Common.LoadDynamic}".FormatNamed(CtrlName<T>());

    /// <summary>
    /// Unlike the groups below, Login spells out the whole path, so it follows neither ApiPrefix
    /// nor the struct name.
    /// </summary>
    public struct Authentication
    {
        /// <summary>
        /// Bare action segment. Login() repeats it inside a literal path, so the two must change
        /// together.
        /// </summary>
        public const string LoginRoute = "Login";

        public static string Login() => "api/Authentication/Login";
    }

    /// <summary>
    /// Like the structs after it, this has no instance data and only groups one controller's route
    /// segments and builders. nameof(Acquiring) makes the struct's own name the controller segment.
    /// </summary>
    public struct Acquiring
    {
        /// <summary>
        /// Controller-relative template. Its {guid} placeholder is filled by GetPaymentUrlRoute,
        /// and GetOrderNumber below works the same way.
        /// </summary>
        public const string GetPaymentUrl = "GetPaymentUrl/{guid}";
        public const string GetOrderNumber = "GetOrderNumber/{guid}";

        /// <summary>
        /// Fills only the relative template through FormatNamed and then prefixes "api/Acquiring/".
        /// The constant can therefore still serve on its own as a controller-relative route.
        /// </summary>
        public static string GetPaymentUrlRoute(string guid) => $"{ApiPrefix}/{nameof(Acquiring)}/" + GetPaymentUrl.FormatNamed(guid);

        public static string GetOrderNumberRoute(string guid) => $"{ApiPrefix}/{nameof(Acquiring)}/" + GetOrderNumber.FormatNamed(guid);
    }

    public struct BackEmployee
    {
        /// <summary>
        /// Unlike most groups, here the constant's name ends in Route while the builder's name does
        /// not. GetByBackId fills {id} from the integer.
        /// </summary>
        public const string GetByBackIdRoute = "getByBackId/{id}";
        public const string GetByLogin = "getByLogin/{login}";

        /// <summary>
        /// Passes the int to FormatNamed as it is, whereas the generic Create converts its ids to
        /// strings first.
        /// </summary>
        public static string GetByBackId(int backId) => $"{ApiPrefix}/{nameof(BackEmployee)}/" + GetByBackIdRoute.FormatNamed(backId);

        public static string GetByLoginRoute(string login) => $"{ApiPrefix}/{nameof(BackEmployee)}/" + GetByLogin.FormatNamed(login);
    }

    public struct ChatGpt
    {
        public const string Message = "message/{content}";

        /// <summary>
        /// Returns the template with {content} still in place, so any substitution of the message
        /// text is left to the caller.
        /// </summary>
        public static string MessageRoute() => $"api/ChatGpt/" + Message;
    }

    public struct TaldarenPipelineStatus
    {
        public const string ForList = "ForList/{type}";

        /// <summary>
        /// nameof of the constant itself, so its value is "ForType".
        /// </summary>
        public const string ForType = nameof(ForType);

        /// <summary>
        /// The enum is passed to FormatNamed unconverted, so the segment depends on how that
        /// extension renders EntityType, not on interpolation.
        /// </summary>
        public static string ForListRoute(EntityType type) => $"{ApiPrefix}/{nameof(TaldarenPipelineStatus)}/{ForList.FormatNamed(type)}";

        public static string ForTypeRoute() => $"api/{nameof(TaldarenPipelineStatus)}/{ForType}";
    }

    public struct Photo
    {
        /// <summary>
        /// Each constant in this group is nameof of itself, so its value is its own spelling.
        /// Renaming a constant renames the URL segment it produces.
        /// </summary>
        public const string GetConverted = nameof(GetConverted);
        public const string GetAdaptiveProperties = nameof(GetAdaptiveProperties);
        public const string EntityPhoto = nameof(EntityPhoto);
        public const string UploadPhoto = nameof(UploadPhoto);
        public const string DeletePhoto = nameof(DeletePhoto);
        public const string FileDataForDownload = nameof(FileDataForDownload);
        public const string FileDataForPrewiew = nameof(FileDataForPrewiew);
        public const string FileDataForUpdoad = nameof(FileDataForUpdoad);
        public const string UpdateSort = nameof(UpdateSort);

        /// <summary>
        /// A bool interpolates as "True" or "False", so id 7 with true gives
        /// "api/Photo/FileDataForDownload/?id=7&amp;isTransportModel=True". The query follows a
        /// slash after the action.
        /// </summary>
        public static string GetFileDataForDownload(int id, bool isTransportModel) => $"{ApiPrefix}/{nameof(Photo)}/{FileDataForDownload}/?id={id}&isTransportModel={isTransportModel}";

        /// <summary>
        /// The enum is written by enum ToString, which gives the member name. fileName is inserted
        /// into the query exactly as given.
        /// </summary>
        public static string GetFileDataForPrewiew(int entityId, EntityType type, string fileName) => $"{ApiPrefix}/{nameof(Photo)}/{FileDataForPrewiew}/?entityId={entityId}&typeEntity={type}&fileName={fileName}";

        /// <summary>
        /// The query keys here are fileName, entityType and entityId. The preview builder above
        /// uses entityId, typeEntity and fileName, so each builder has to match its own endpoint's
        /// keys.
        /// </summary>
        public static string GetFileDataForUpdoad(string fileName, EntityType entityType, int entityId) => $"{ApiPrefix}/{nameof(Photo)}/{FileDataForUpdoad}/?fileName={fileName}&entityType={entityType}&entityId={entityId}";

        public static string UploadEntityPhoto() => $"api/{nameof(Photo)}/{EntityPhoto}";

        public static string UploadPhotoRoute() => $"api/{nameof(Photo)}/{UploadPhoto}";

        public static string DeletePhotoRoute() => $"api/{nameof(Photo)}/{DeletePhoto}";

        public static string UpdateSortRoute() => $"api/{nameof(Photo)}/{UpdateSort}";

        /// <summary>
        /// No slash separates the action from the query here, unlike the FileData builders. photoId
        /// 3 and resolutionId 2 give
        /// "api/Photo/GetConverted?photoId=3&amp;resolutionId=2&amp;entityType=" followed by the
        /// enum member name.
        /// </summary>
        public static string GetConvertedRoute(int photoId, int resolutionId, EntityType entityType) => $"{ApiPrefix}/{nameof(Photo)}/{GetConverted}?photoId={photoId}&resolutionId={resolutionId}&entityType={entityType}";

        public static string GetAdaptivePropertiesRoute(int photoId, EntityType entityType) => $"{ApiPrefix}/{nameof(Photo)}/{GetAdaptiveProperties}?photoId={photoId}&entityType={entityType}";
    }

    /// <summary>
    /// The check and post builders reach two separate actions, TildaEvent and CommonTildaEvent,
    /// under the same controller.
    /// </summary>
    public readonly struct ExternalEvent
    {
        public const string TildaEvent = nameof(TildaEvent);

        public const string CommonTildaEvent = nameof(CommonTildaEvent);

        public static string CheckTildaEvent() => $"api/{nameof(ExternalEvent)}/{TildaEvent}";

        public static string PostTildaEvent() => $"api/{nameof(ExternalEvent)}/{CommonTildaEvent}";
    }

    public readonly struct Log
    {
        /// <summary>
        /// Two placeholders that GetLogBySiteGroup fills in siteGroup then date order. The date is
        /// a string the caller formats, and the builder does not convert it.
        /// </summary>
        public const string GetLog = "GetLog/{siteGroup}/{date}";

        public static string GetLogBySiteGroup(int siteGroup, string date) => $"{ApiPrefix}/{nameof(Log)}/{GetLog.FormatNamed(siteGroup, date)}";
    }

    public readonly struct PricePage
    {
        public const string GetPricePages = nameof(GetPricePages);

        public static string GetPricePagesRoute() => $"api/{nameof(PricePage)}/{GetPricePages}";
    }

    public readonly struct Page
    {
        public const string GetPage = nameof(GetPage);
        public const string GetStructPagesBySite = nameof(GetStructPagesBySite);
        public const string GetPagesForTree = nameof(GetPagesForTree);
        public const string CreatedPagesForTransport = nameof(CreatedPagesForTransport);
        public const string ForComboBoxBySite = nameof(ForComboBoxBySite);
        public const string SavePageStructure = nameof(SavePageStructure);
        public const string SavePageStructureForSiteNetwork = nameof(SavePageStructureForSiteNetwork);
        public const string GetPages = nameof(GetPages);
        /// <summary>
        /// The only templated constant in this group. GeneratePageBySiteRoute fills its {siteId}.
        /// </summary>
        public const string GeneratePageBySite = "GeneratePageBySite/{siteId}";
        public const string GetBusPage = nameof(GetBusPage);
        public const string GetMainPage = nameof(GetMainPage);
        public const string GetSimplePage = nameof(GetSimplePage);
        public const string GetAutoparkCategoryPage = nameof(GetAutoparkCategoryPage);
        public const string GetPortfolioPage = nameof(GetPortfolioPage);
        public const string GetServicePage = nameof(GetServicePage);
        public const string GetServiceListPage = nameof(GetServiceListPage);
        public const string DeletePagesCache = nameof(DeletePagesCache);
        public const string DeletePagesCacheOnNetwork = nameof(DeletePagesCacheOnNetwork);
        public const string PageBySiteAndUrl = nameof(PageBySiteAndUrl);
        public const string GetForMultiSelect = nameof(GetForMultiSelect);

        /// <summary>
        /// siteId is nullable. A null interpolates as an empty string, giving
        /// "?siteId=&amp;url=..." rather than dropping the key.
        /// </summary>
        public static string GetPageBySite(int? siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetPage}?siteId={siteId}&url={url}";

        public static string GetPagesBySite(int siteId) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetPages}?siteId={siteId}";

        public static string GetStructPagesBySiteRoute(int siteId) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetStructPagesBySite}?siteId={siteId}";

        public static string GetSimplePageBySite(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetSimplePage}?siteId={siteId}&url={url}";

        public static string GetMainPageBySite(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetMainPage}?siteId={siteId}&url={url}";

        public static string GetBusPageBySite(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetBusPage}?siteId={siteId}&url={url}";

        public static string GetPortfolioPageBySite(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetPortfolioPage}?siteId={siteId}&url={url}";

        public static string GetServicePageBySite(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetServicePage}?siteId={siteId}&url={url}";

        public static string GetServiceListPageBySite(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetServiceListPage}?siteId={siteId}&url={url}";

        public static string GetAutoparkCategoryPageBySite(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{GetAutoparkCategoryPage}?siteId={siteId}&url={url}";

        /// <summary>
        /// Keeps a slash before the query, as in "api/Page/DeletePagesCache/?siteId=4". The network
        /// variant below follows the same shape with siteNetworkId.
        /// </summary>
        public static string GetDeletePagesCacheBySiteIdPath(int siteId) =>
            $"{ApiPrefix}/{nameof(Page)}/{DeletePagesCache}/?siteId={siteId}";

        public static string GetDeletePagesCacheBySiteNetwork(int siteNetworkId) =>
            $"{ApiPrefix}/{nameof(Page)}/{DeletePagesCacheOnNetwork}/?siteNetworkId={siteNetworkId}";

        /// <summary>
        /// Uses a literal "Req/{id}" with the same text as Common.RequisiteById rather than the
        /// constant, so the two must change together.
        /// </summary>
        public static string GetRequisite(int id) => $"{ApiPrefix}/{nameof(Page)}/" + "Req/{id}".FormatNamed(id);

        public static string GetForComboboxBySiteAndUrl(int siteId, string url) =>
            $"{ApiPrefix}/{nameof(Page)}/{PageBySiteAndUrl}/?siteId={siteId}&url={url}";

        /// <summary>
        /// PageType is written by enum ToString, which gives the member name, or the number if the
        /// value is not a defined member.
        /// </summary>
        public static string GetForComboBoxBySiteRoute(int siteId, PageType type) =>
            $"{ApiPrefix}/{nameof(Page)}/{ForComboBoxBySite}/?siteId={siteId}&type={type}";

        public static string CreatedPagesForTransportRoute() => $"api/{nameof(Page)}/{CreatedPagesForTransport}";

        public static string GetPagesForTreeRoute() => $"api/{nameof(Page)}/{GetPagesForTree}";

        public static string SavePageStructureForSiteNetworkRoute() => $"api/{nameof(Page)}/{SavePageStructureForSiteNetwork}";

        public static string SavePageStructureRoute() => $"api/{nameof(Page)}/{SavePageStructure}";

        public static string GetForMultiSelectRoute() => $"api/{nameof(Page)}/{GetForMultiSelect}";

        /// <summary>
        /// Fills the {siteId} of GeneratePageBySite with the int, so the id becomes a path segment
        /// rather than a query parameter.
        /// </summary>
        public static string GeneratePageBySiteRoute(int siteId) => $"{ApiPrefix}/{nameof(Page)}/" + GeneratePageBySite.FormatNamed(siteId);
    }

    public readonly struct PageReport
    {
        /// <summary>
        /// nameof refers to the method GetForGridWithInfo declared below, so the value is
        /// "GetForGridWithInfo". Renaming that method changes the route.
        /// </summary>
        public const string GetForGridWithInfoRoute = nameof(GetForGridWithInfo);

        /// <summary>
        /// Also nameof of a method below, so the segment follows that method's name.
        /// </summary>
        public const string GetTextQualityPipelineStatusRoute = nameof(GetTextQualityPipelineStatus);

        public const string EditMassOperation = nameof(EditMassOperation);

        public static string GetForGridWithInfo() => $"api/{nameof(PageReport)}/{GetForGridWithInfoRoute}";

        public static string GetTextQualityPipelineStatus() => $"api/{nameof(PageReport)}/{GetTextQualityPipelineStatusRoute}";

        public static string EditPageReportMassOperation() => $"api/{nameof(PageReport)}/{EditMassOperation}";
    }

    public readonly struct Portfolio
    {
        public const string DeleteUnselectedPortfolios = nameof(DeleteUnselectedPortfolios);

        public const string ByIdAndSite = nameof(ByIdAndSite);

        public const string PortfolioByUrl = "PortfolioByUrl/{siteId}/{url}";

        public const string DeleteChild = "DeleteChild/{id}";

        /// <summary>
        /// The segment is "BySite" followed by three placeholders. GetPortfolioListByTypeUrls fills
        /// them in siteId, urls, maxCount order.
        /// </summary>
        public const string PortfolioListByTypeUrls = "BySite/{siteId}/{urls}/{maxCount}";

        public static string GetPortfolioListByTypeUrls(int siteId, string urls, int maxCount) => $"{ApiPrefix}/{nameof(Portfolio)}/{PortfolioListByTypeUrls.FormatNamed(siteId, urls, maxCount)}";

        public static string GetPortfolioByUrl(int siteId, string url) => $"{ApiPrefix}/{nameof(Portfolio)}/{PortfolioByUrl.FormatNamed(siteId, url)}";

        /// <summary>
        /// Yields "api/Portfolio/BySite/{siteId}" with a single segment after BySite. It shares
        /// that prefix with the three-segment list route and differs only in segment count.
        /// </summary>
        public static string GetTotalCount(int siteId) => $"{ApiPrefix}/{nameof(Portfolio)}/{"BySite/{siteId}".FormatNamed(siteId)}";

        public static string DeleteChildPortfolio(int id) => $"{ApiPrefix}/{nameof(Portfolio)}/{DeleteChild.FormatNamed(id)}";

        /// <summary>
        /// portfolioId is nullable and renders empty when null, so the query then carries
        /// "portfolioId=" with no value.
        /// </summary>
        public static string GetByIdAndSite(int siteId, int? portfolioId, int siteNetworkId) => $"{ApiPrefix}/{nameof(Portfolio)}/{ByIdAndSite}/?siteId={siteId}&portfolioId={portfolioId}&siteNetworkId={siteNetworkId}";

        /// <summary>
        /// A property rather than a method, so it is read without parentheses. The string is
        /// rebuilt on every access.
        /// </summary>
        public static string GetDeleteUnselectedPortfolios => $"api/{nameof(Portfolio)}/{DeleteUnselectedPortfolios}";
    }

    public readonly struct PortfolioType
    {
        public const string DeleteChild = "DeleteChild/{id}";
        public const string DeleteUnselected = nameof(DeleteUnselected);
        public const string ByIdAndSite = nameof(ByIdAndSite);

        /// <summary>
        /// Same "BySite/{siteId}" shape as the other groups, differing only in the controller
        /// segment.
        /// </summary>
        public static string GetPortfolioTypesBySiteId(int siteId) => $"{ApiPrefix}/{nameof(PortfolioType)}/{"BySite/{siteId}".FormatNamed(siteId)}";

        public static string GetByIdAndSite(int siteId, int? portfolioTypeId, int siteNetworkId) => $"{ApiPrefix}/{nameof(PortfolioType)}/{ByIdAndSite}/?siteId={siteId}&portfolioTypeId={portfolioTypeId}&siteNetworkId={siteNetworkId}";

        public static string GetDeleteUnselectedPortfolioTypes() => $"api/{nameof(PortfolioType)}/{DeleteUnselected}";

        public static string DeleteChildPortfolioType(int id) => $"{ApiPrefix}/{nameof(PortfolioType)}/{DeleteChild.FormatNamed(id)}";
    }

    public readonly struct RegionPage
    {
        public const string BySiteNetwork = "BySiteNetwork/{siteNetworkId}";

        /// <summary>
        /// Fills {siteNetworkId} with the int and appends the result to "api/RegionPage/".
        /// </summary>
        public static string GetPagesBySiteNetworkRoute(int siteNetworkId) => $"{ApiPrefix}/{nameof(RegionPage)}/" + BySiteNetwork.FormatNamed(siteNetworkId);
    }

    public readonly struct PressContent
    {
        public const string ByIdAndSite = nameof(ByIdAndSite);

        /// <summary>
        /// pressContentId is nullable and becomes an empty query value when null.
        /// </summary>
        public static string GetByIdAndSite(int siteId, int? pressContentId, int siteNetworkId) => $"{ApiPrefix}/{nameof(PressContent)}/{ByIdAndSite}/?siteId={siteId}&pressContentId={pressContentId}&siteNetworkId={siteNetworkId}";

        public static string GetPressContentBySite(int siteId) => $"{ApiPrefix}/{nameof(PressContent)}/{"BySite/{siteId}".FormatNamed(siteId)}";
    }

    public readonly struct Site
    {
        public const string ByUrl = "ByUrl/{url}";
        public const string LoadDynamicPhones = nameof(LoadDynamicPhones);
        public const string SitesInSiteGroup = "SitesInSiteGroup/{siteId}";
        /// <summary>
        /// The segment text is "GetSiteDictionary" and its placeholder is spelled {sitegroupId},
        /// which differ from the constant's name.
        /// </summary>
        public const string SiteDictionary = "GetSiteDictionary/{sitegroupId}";
        /// <summary>
        /// The segment text is "Sitemap", with a lower-case m, so GetSiteMap(12) fills this
        /// template after "api/Site/".
        /// </summary>
        public const string SiteMap = "Sitemap/{siteId}";
        public const string InfoOfDelete = "InfoOfDelete/{siteId}";
        public const string SitesBySiteGroup = "SitesBySiteGroup/{siteGroupId}";
        public const string ListSites = nameof(ListSites);
        public const string EditSite = nameof(EditSite);

        /// <summary>
        /// Fills a bare "{id}" template, the same text as Common.ById, so the id becomes the
        /// segment right after "api/Site/".
        /// </summary>
        public static string GetById(int id) => $"{ApiPrefix}/{nameof(Site)}/" + "{id}".FormatNamed(id);

        public static string GetByUrl(string url) => $"{ApiPrefix}/{nameof(Site)}/" + ByUrl.FormatNamed(url);

        public static string GetSitesInSiteGroup(int siteId) =>
            $"{ApiPrefix}/{nameof(Site)}/" + SitesInSiteGroup.FormatNamed(siteId);

        public static string GetInfoOfDelete(int siteId) =>
            $"{ApiPrefix}/{nameof(Site)}/" + InfoOfDelete.FormatNamed(siteId);

        public static string GetSiteDictionary(int sitegroupId) =>
            $"{ApiPrefix}/{nameof(Site)}/" + SiteDictionary.FormatNamed(sitegroupId);

        public static string GetSiteMap(int siteId) =>
            $"{ApiPrefix}/{nameof(Site)}/" + SiteMap.FormatNamed(siteId);

        /// <summary>
        /// siteGroupId is nullable and goes to FormatNamed as it is, so a null is handled however
        /// that extension handles it.
        /// </summary>
        public static string GetSitesBySiteGroup(int? siteGroupId) =>
            $"{ApiPrefix}/{nameof(Site)}/" + SitesBySiteGroup.FormatNamed(siteGroupId);

        /// <summary>
        /// A null id interpolates as empty, giving "api/Site/EditSite/?id=".
        /// </summary>
        public static string GetEditSite(int? id) =>
            $"{ApiPrefix}/{nameof(Site)}/{EditSite}/?id={id}";

        public static string GetListSites() => $"api/{nameof(Site)}/{ListSites}";

        public static string GetPhones() => $"api/{nameof(Site)}/{LoadDynamicPhones}";
    }

    public readonly struct SeoPlanning
    {
        public const string SaveMassOperation = nameof(SaveMassOperation);
        public const string LoadAutosums = nameof(LoadAutosums);
        public const string SiteInfoFromSeoPlanning = "SiteInfoFromSeoPlanning/{siteId}";
        public const string SeoCategoryInfoFromSeoPlanning = "SeoCategoryInfoFromSeoPlanning/{categoryId}";

        public static string SaveMassOperationRoute() => $"api/{nameof(SeoPlanning)}/{SaveMassOperation}";

        public static string LoadAutosumsRoute() => $"api/{nameof(SeoPlanning)}/{LoadAutosums}";

        /// <summary>
        /// Fills the single {siteId} of SiteInfoFromSeoPlanning after the "api/SeoPlanning/"
        /// prefix. The category builder below does the same with {categoryId}.
        /// </summary>
        public static string GetSiteInfoFromSeoPlanningRoute(int siteId) =>
            $"{ApiPrefix}/{nameof(SeoPlanning)}/" + SiteInfoFromSeoPlanning.FormatNamed(siteId);

        public static string GetSeoCategoryInfoFromSeoPlanningRoute(int categoryId) =>
            $"{ApiPrefix}/{nameof(SeoPlanning)}/" + SeoCategoryInfoFromSeoPlanning.FormatNamed(categoryId);
    }

    public readonly struct Microregion
    {
        public const string GetMicroregionsForComboBox = nameof(GetMicroregionsForComboBox);

        public static string GetForCombobox() => $"api/{nameof(Microregion)}/{GetMicroregionsForComboBox}";
    }

    public readonly struct RedirectionLink
    {
        public const string GetAllRedirectionLinks = nameof(GetAllRedirectionLinks);

        public static string GetAllRedirectionLinksRoute() => $"api/{nameof(RedirectionLink)}/{GetAllRedirectionLinks}";
    }
    public readonly struct CityType
    {
        /// <summary>
        /// Has no constants. The "ForList" segment is spelled inline and matches the text of
        /// Common.ForList.
        /// </summary>
        public static string GetForCombobox() => $"api/{nameof(CityType)}/ForList";
    }

    public readonly struct Macroregion
    {
        public const string GetMacroregionByCountryIds = nameof(GetMacroregionByCountryIds);

        /// <summary>
        /// Points at the GetMacroregionByCountryIds action. No country filter is part of this path.
        /// </summary>
        public static string GetForCombobox() => $"api/{nameof(Macroregion)}/{GetMacroregionByCountryIds}";
    }

    public readonly struct SemanticCore
    {
        public const string SeoSubClusterForList = nameof(SeoSubClusterForList);
        public const string SeoClusterForList = nameof(SeoClusterForList);
        public const string PipelineStatusForList = nameof(PipelineStatusForList);
        public const string WayTypeForList = nameof(WayTypeForList);

        /// <summary>
        /// Each builder in this group joins "api/SemanticCore/" with one constant that is nameof of
        /// itself.
        /// </summary>
        public static string GetPipelineStatusForList() => $"api/{nameof(SemanticCore)}/{PipelineStatusForList}";

        public static string GetWayTypeForList() => $"api/{nameof(SemanticCore)}/{WayTypeForList}";
        public static string GetSeoClusterForList() => $"api/{nameof(SemanticCore)}/{SeoClusterForList}";
        public static string GetSeoSubClusterForList() => $"api/{nameof(SemanticCore)}/{SeoSubClusterForList}";
    }

    public readonly struct TransportModel
    {
        public const string ToggleTransportToService = nameof(ToggleTransportToService);
        public const string ByIdAndSite = nameof(ByIdAndSite);
        public const string TransportModelsByServiceUrl = nameof(TransportModelsByServiceUrl);
        /// <summary>
        /// From here the constants hold literal segments instead of nameof. The string value, such
        /// as "GetClusterTransportName" for the cluster names constant, is what reaches the URL.
        /// </summary>
        public const string GetManufacturersRoute = "GetManufacturers";
        public const string GetAddressesRoute = "GetAddresses";
        public const string GetNamesRoute = "GetNames";
        public const string GetClustersTransportNamesRoute = "GetClusterTransportName";
        public const string TransportModelsByServiceId = nameof(TransportModelsByServiceId);
        public const string TransportModelsByCategoryId = nameof(TransportModelsByCategoryId);

        public static string GetTransportModels(int siteId) => $"{ApiPrefix}/{nameof(TransportModel)}/{"BySite/{siteId}".FormatNamed(siteId)}";

        /// <summary>
        /// The action and the query are concatenated with no slash before "?", for example
        /// "api/TransportModel/TransportModelsByServiceId?siteId=1&amp;serviceId=9".
        /// </summary>
        public static string GetTransportModelsByServiceId(int siteId, int serviceId) => $"{ApiPrefix}/{nameof(TransportModel)}/" + TransportModelsByServiceId + $"?siteId={siteId}&serviceId={serviceId}";

        public static string GetTransportModelsByCategoryId(int siteId, int categoryId) => $"{ApiPrefix}/{nameof(TransportModel)}/" + TransportModelsByCategoryId + $"?siteId={siteId}&categoryId={categoryId}";

        public static string GetTransportModelsByServiceUrl(int siteId,string url) => $"{ApiPrefix}/{nameof(TransportModel)}/" + TransportModelsByServiceUrl + $"?siteId={siteId}&url={url}";

        /// <summary>
        /// Non-generic counterpart of GetFiltered&lt;T&gt;, with the controller fixed to
        /// "TransportModel".
        /// </summary>
        public static string GetFiltered() => $"api/{nameof(TransportModel)}/{Common.Filtered}";

        public static string GetByIdAndSite(int siteId, int? transportModelId, int siteNetworkId) => $"{ApiPrefix}/{nameof(TransportModel)}/{ByIdAndSite}/?siteId={siteId}&transportModelId={transportModelId}&siteNetworkId={siteNetworkId}";

        /// <summary>
        /// Both ids go into the query after a trailing slash on the action, serviceId first.
        /// </summary>
        public static string GetToggleTransportToService(int serviceId, int transportModelId) => $"{ApiPrefix}/{nameof(TransportModel)}/{ToggleTransportToService}/?serviceId={serviceId}&transportModelId={transportModelId}";

        public static string GetManufacturers() => $"api/{nameof(TransportModel)}/{GetManufacturersRoute}";
        public static string GetAddresses() => $"api/{nameof(TransportModel)}/{GetAddressesRoute}";
        public static string GetNames() => $"api/{nameof(TransportModel)}/{GetNamesRoute}";
        public static string GetClusterTransportName() => $"api/{nameof(TransportModel)}/{GetClustersTransportNamesRoute}";
    }

    public struct TransportType
    {
        public const string TransportTypes = nameof(TransportTypes);

        public static string GetTransportTypesRoute() => $"api/{nameof(TransportType)}/{TransportTypes}";
    }

    public struct TransportSale
    {
        public const string TransportSales = nameof(TransportSales);

        public static string GetTransportSalesRoute() => $"api/{nameof(TransportSale)}/{TransportSales}";
    }

    public struct RentOurTransport
    {
        public const string GetTransport = nameof(GetTransport);

        public static string GetRentOurTransportRoute() => $"api/{nameof(RentOurTransport)}/{GetTransport}";
    }

    public readonly struct Service
    {
        public const string GetForCombobox = "GetForCombobox/{siteId}";
        public const string ComboboxByIdAndSite = nameof(ComboboxByIdAndSite);
        public const string ByIdAndSite = nameof(ByIdAndSite);

        public static string GetServiceBySiteId(int siteId) => $"{ApiPrefix}/{nameof(Service)}/{"BySite/{siteId}".FormatNamed(siteId)}";

        /// <summary>
        /// serviceId is a plain int here, whereas GetByIdAndSite below takes it as nullable.
        /// </summary>
        public static string GetForComboboxByIdAndSite(int siteId, int serviceId, int siteNetworkId) => $"{ApiPrefix}/{nameof(Service)}/{ComboboxByIdAndSite}/?siteId={siteId}&serviceId={serviceId}&siteNetworkId={siteNetworkId}";

        public static string GetByIdAndSite(int siteId, int? serviceId, int siteNetworkId) => $"{ApiPrefix}/{nameof(Service)}/{ByIdAndSite}/?siteId={siteId}&serviceId={serviceId}&siteNetworkId={siteNetworkId}";
    }

    public readonly struct SiteMenu
    {
        public const string GetMenuBySite = "GetMenuBySite/{siteId}";

        public static string GetMenuBySiteRoute(int siteId) => $"{ApiPrefix}/{nameof(SiteMenu)}/{GetMenuBySite.FormatNamed(siteId)}";
    }

    public readonly struct TransportModelPhoto
    {
        public const string ByIdAndSite = nameof(ByIdAndSite);

        /// <summary>
        /// The single id becomes a path segment after "ByIdAndSite" instead of a query parameter.
        /// </summary>
        public static string GetByIdAndSite(int transportModelPhotoId) => $"{ApiPrefix}/{nameof(TransportModelPhoto)}/{ByIdAndSite}/{transportModelPhotoId}";
    }

    public readonly struct AutoparkCategory
    {
        public const string ToggleClasterToCategory = nameof(ToggleClasterToCategory);

        public const string AutoparkCategoriesForSelect = nameof(AutoparkCategoriesForSelect);

        /// <summary>
        /// The action segment is "ByIdAndSiteId", not the "ByIdAndSite" used by most other groups.
        /// </summary>
        public const string ByIdAndSiteId = nameof(ByIdAndSiteId);

        public const string ClustersById = nameof(ClustersById);

        public static string GetAutoparkCategoriesBySiteId(int siteId) => $"{ApiPrefix}/{nameof(AutoparkCategory)}/{"BySite/{siteId}".FormatNamed(siteId)}";

        /// <summary>
        /// Both ids go into the query after "ToggleClasterToCategory/", categoryId first.
        /// </summary>
        public static string GetToggleClasterToCategory(int categoryId, int clusterId) => $"{ApiPrefix}/{nameof(AutoparkCategory)}/{ToggleClasterToCategory}/?categoryId={categoryId}&clusterId={clusterId}";

        public static string GetAutoparkCategoriesForSelect(int siteId, int categoryId) => $"{ApiPrefix}/{nameof(AutoparkCategory)}/{AutoparkCategoriesForSelect}/?siteId={siteId}&categoryId={categoryId}";

        public static string GetClustersById(int categoryId) => $"{ApiPrefix}/{nameof(AutoparkCategory)}/{ClustersById}/?categoryId={categoryId}";

        public static string GetByIdAndSiteId(int siteId, int? categoryId, int siteNetworkId) => $"{ApiPrefix}/{nameof(AutoparkCategory)}/{ByIdAndSiteId}/?siteId={siteId}&categoryId={categoryId}&siteNetworkId={siteNetworkId}";
    }

    public readonly struct File
    {
        public const string GetImage = nameof(GetImage);
        public const string GetImageByPath = nameof(GetImageByPath);
        public const string GetBackImageByType = nameof(GetBackImageByType);
        public const string GetImageByType = nameof(GetImageByType);

        public static string GetImageFile() => $"api/{nameof(File)}/{GetImage}";

        /// <summary>
        /// path is placed into the query exactly as given, and width is the only other parameter.
        /// </summary>
        public static string GetImageFileByPath(string path, int width) => $"{ApiPrefix}/{nameof(File)}/{GetImageByPath}?path={path}&width={width}";

        /// <summary>
        /// type is a plain int here, not EntityType, so it appears as a number. Name "a.jpg", type
        /// 2 and entity 5 give "api/File/GetImageByType?name=a.jpg&amp;type=2&amp;entityId=5".
        /// </summary>
        public static string GetImageFileByType(string name, int type, int entityId) => $"{ApiPrefix}/{nameof(File)}/{GetImageByType}?name={name}&type={type}&entityId={entityId}";

        public static string GetBackImageFileByType(int id, int type, int entityId) => $"{ApiPrefix}/{nameof(File)}/{GetBackImageByType}?id={id}&type={type}&entityId={entityId}";
    }

    public readonly struct Client
    {
        public const string ByIdAndSiteId = nameof(ByIdAndSiteId);

        public static string GetClientBySiteId(int siteId) => $"{ApiPrefix}/{nameof(Client)}/{"BySite/{siteId}".FormatNamed(siteId)}";

        /// <summary>
        /// clientId is nullable and renders as an empty query value when null.
        /// </summary>
        public static string GetByIdAndSiteId(int siteId, int? clientId, int siteNetworkId) => $"{ApiPrefix}/{nameof(Client)}/{ByIdAndSiteId}/?siteId={siteId}&clientId={clientId}&siteNetworkId={siteNetworkId}";
    }

    public readonly struct Employee
    {
        /// <summary>
        /// Only a BySite route, built from the same "BySite/{siteId}" template text as the other
        /// groups.
        /// </summary>
        public static string GetAllEmployeeBySiteId(int siteId) => $"{ApiPrefix}/{nameof(Employee)}/{"BySite/{siteId}".FormatNamed(siteId)}";
    }

    public readonly struct SiteMapNode
    {
        /// <summary>
        /// Holds a complete path, not a segment, while SaveOrder holds only the bare action. Code
        /// that needs the full save-order URL can use this constant without a builder.
        /// </summary>
        public const string MenuSaveOrder = "api/SiteMapNode/SaveOrder";
        public const string All = nameof(All);
        public const string SaveOrder = nameof(SaveOrder);

        /// <summary>
        /// The controller name is a literal rather than nameof, so renaming the struct would leave
        /// this path unchanged.
        /// </summary>
        public static string GetAll() => $"api/SiteMapNode/{All}";
    }

    public readonly struct Cluster
    {
        public const string BackForList = nameof(BackForList);

        public static string BackForListRoute() => $"api/{nameof(Cluster)}/{BackForList}";
    }

    public readonly struct DescriptionPage
    {
        /// <summary>
        /// GetForGridWithInfoRoute and GetUrlsRoute take nameof of the methods below. The pipeline
        /// status and knowledge base constants are plain literals.
        /// </summary>
        public const string GetForGridWithInfoRoute = nameof(GetForGridWithInfo);
        public const string DescriptionByPage = nameof(DescriptionByPage);
        public const string GetUrlsRoute = nameof(GetUrls);
        public const string GetPipelineStatusRoute = "GetPipelineStatus";
        public const string GetKnowledgeBaseDocumentsRoute = "GetKnowledgeBaseDocuments";

        public static string GetForGridWithInfo() => $"api/{nameof(DescriptionPage)}/{GetForGridWithInfoRoute}";
        public static string GetKnowledgeBaseDocumentForList() => $"api/{nameof(DescriptionPage)}/{GetKnowledgeBaseDocumentsRoute}";

        public static string GetPipelineStatusForList() => $"api/{nameof(DescriptionPage)}/{GetPipelineStatusRoute}";

        public static string GetDescriptionByPage() => $"api/{nameof(DescriptionPage)}/{DescriptionByPage}";

        public static string GetUrls() => $"api/{nameof(DescriptionPage)}/{GetUrlsRoute}";
    }

    public readonly struct TaldarenSeoSubCluster
    {
        /// <summary>
        /// nameof of the method below, so the segment keeps that method's exact spelling.
        /// </summary>
        public const string GetForListFiltererdRoute = nameof(GetForListFiltererd);

        public static string GetForListFiltererd() => $"api/{nameof(TaldarenSeoSubCluster)}/{GetForListFiltererdRoute}";
    }

    public readonly struct Priority
    {
        /// <summary>
        /// The value is "GetForList", from the method name. The generic GetForList&lt;T&gt; above
        /// uses the different segment "ForList".
        /// </summary>
        public const string GetForListRoute = nameof(GetForList);

        public static string GetForList() => $"api/{nameof(Priority)}/{GetForListRoute}";
    }

    public readonly struct Town
    {
        public const string TownsByCountries = nameof(TownsByCountries);
        public const string TownsWithSites = nameof(TownsWithSites);
        public const string TownsForComboBox = nameof(TownsForComboBox);

        public static string GetTownsWithSites() => $"api/{nameof(Town)}/{TownsWithSites}";

        /// <summary>
        /// country is nullable and renders empty when null. text is placed into the query exactly
        /// as given.
        /// </summary>
        public static string GetTownsByCountries(string text, int? country) => $"{ApiPrefix}/{nameof(Town)}/{TownsByCountries}?text={text}&country={country}";

        public static string GetTownsForComboBox() => $"api/{nameof(Town)}/{TownsForComboBox}";
    }

    public readonly struct Language
    {
        public const string GetLanguageCodes = nameof(GetLanguageCodes);

        /// <summary>
        /// Joins "api/Language/" with the GetLanguageCodes action, whose value is its own name.
        /// </summary>
        public static string GetLanguageCode() => $"api/{nameof(Language)}/{GetLanguageCodes}";
    }

    /// <summary>
    /// Segments and templates shared by the generic builders at the top. Braced placeholders are
    /// left for FormatNamed, while Filtered, ForList and LoadDynamic are fixed text.
    /// </summary>
    public struct Common
    {
        public const string ById = "{id}";

        public const string ByUrl = "{url}";

        public const string BySite = "BySite/{siteId}";

        public const string RequisiteById = "Req/{id}";

        public const string Filtered = nameof(Filtered);
        /// <summary>
        /// Empty, so Put&lt;T&gt; produces only the controller root with a trailing slash.
        /// </summary>
        public const string Save = "";
        /// <summary>
        /// Two placeholders that Create&lt;T&gt; fills in siteId then siteNetworkId order.
        /// </summary>
        public const string Create = "Create/{siteId}/{siteNetworkId}";
        /// <summary>
        /// Lower-case, like "dynamic" below, while the other fixed segments here begin with a
        /// capital.
        /// </summary>
        public const string Delete = "delete/{id}";
        public const string ForList = nameof(ForList);
        /// <summary>
        /// Two placeholders that GetForListBySite&lt;T&gt; fills in siteId then siteNetworkId
        /// order.
        /// </summary>
        public const string ForListBySiteId = "ForListBySiteId/{siteId}/{siteNetworkId}";
        public const string LoadDynamic = "dynamic";
    }
}
