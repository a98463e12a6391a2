namespace TALDAREN.API.Core.Enums;

/// <summary>
///     Тип поля сайта / группы сайтов (сети)
/// </summary>
public enum SiteAndSitegroupFieldType
{
    None,
    SiteGroupReference,
    SiteReference,
    SiteGroupId,
    SiteId,
    String,
    Address,
    Phone,
    Emails,
    DropDownList
}
