using TALDAREN.API.Core.Enums;

namespace TALDAREN.API.Core.Attributes;

/// <summary>
///     Поле, общее для сайта и группы сайтов (сети)
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SiteAndSitegroupAttribute(SiteAndSitegroupFieldType fieldType) : Attribute
{
    public SiteAndSitegroupFieldType FieldType { get; } = fieldType;
}
