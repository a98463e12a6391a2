using System.Linq.Expressions;

namespace TALDAREN.DTO;

/// <summary>
///     Поле выборки грида и выражение над сущностью, по которому оно сортируется и фильтруется
/// </summary>
public class KendoSelectorData(string propertyName, LambdaExpression expression)
{
    public string PropertyName { get; } = propertyName;

    public LambdaExpression Expression { get; } = expression;
}
