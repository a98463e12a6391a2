/*
 * Site settings record: URL, town, network, creator, descriptive and legal texts, robots and
 * sitemap rules, addresses, emails, phones, analytics and verification tags, reCAPTCHA keys and
 * RoistatClassId. TownId keeps an Id and the Town reference in step, while other pairs such as
 * SiteNetwork/SiteNetworkId stay independent. Several fields carry SiteAndSitegroup with a
 * field-type value.
 */
using TALDAREN.API.Core.Interfaces;
using TALDAREN.API.Core.Attributes;
using TALDAREN.API.Core.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Сайт
/// </summary>
public class Site : BaseModel, IHasPhotos
{
    public virtual string Url { get; set; }
    public virtual Town Town { get; set; }

    /// <summary>Id города; SiteController пишет город через него, поэтому запись ставит и <see cref="Town" /></summary>
    public virtual int? TownId
    {
        // Reads the loaded Town's Id first and falls back to the stored _townId only while Town is
        // null.
        get => Town?.Id ?? _townId;
        set
        {
            _townId = value;
            // Town is replaced only when its Id differs, so reassigning the same Id keeps an
            // already loaded Town. For example, with Town null, TownId = 5 gives a stub Town with
            // Id 5, while 0 or null clears Town and the getter then returns _townId.
            if (Town?.Id != value)
                Town = value > 0 ? new Town { Id = value.Value } : null;
        }
    }

    /// <summary>
    /// Backing value for TownId, used when Town is null.
    /// </summary>
    private int? _townId;
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }
    public virtual string Description { get; set; }
    public virtual string AirportName { get; set; }
    public virtual string ProjectNameForSite { get; set; }
    /// <summary>
    /// Many same-named text fields (ProjectNameLegal, Ages, LicenceName, Robots and the sitemap
    /// rules) also exist on SiteNetwork.
    /// </summary>
    [SiteAndSitegroup(SiteAndSitegroupFieldType.String)]
    public virtual string ProjectNameLegal { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.String)]
    public virtual string Ages { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.String)]
    public virtual string LicenceName { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.String)]
    public virtual string Robots { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.String)]
    public virtual string SitemapExpressions { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.String)]
    public virtual string SitemapExclusion { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.Address)]
    public virtual string PhysicalAdress { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.Address)]
    public virtual string LegalAdress { get; set; }
    public virtual string RequireDetails { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.Emails)]
    public virtual string Email { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.Emails)]
    public virtual string MailWebMaster { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.Phone)]
    public virtual string DefaultPhone { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.Phone)]
    public virtual string DefaultDeliveryPhone { get; set; }
    public virtual string YaMetrika { get; set; }
    public virtual string MetaYandex { get; set; }
    public virtual string MetaGoogle { get; set; }
    public virtual string ReCaptchaSiteKey { get; set; }
    public virtual string ReCaptchaSecretKey { get; set; }
    [SiteAndSitegroup(SiteAndSitegroupFieldType.DropDownList)]
    public virtual int? RoistatClassId { get; set; }
}
