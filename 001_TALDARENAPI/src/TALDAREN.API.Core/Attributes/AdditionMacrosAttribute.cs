namespace TALDAREN.API.Core.Attributes;

/// <summary>
///     Текст, в котором допустимы макросы перечислений <see cref="ForDomains" />
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class AdditionMacrosAttribute(params Type[] forDomains) : Attribute
{
    public Type[] ForDomains { get; } = forDomains;
}
