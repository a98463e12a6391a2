using System.Linq.Expressions;

namespace TALDAREN.DTO;

/// <summary>
///     Поле выборки грида и выражение над сущностью, по которому оно сортируется и фильтруется; выражение сущность - сущность
///     (T => new T { Id, Свойство = ... }) заполняет свойство <see cref="PropertyName" /> записей страницы отдельным запросом по их Id
/// </summary>
public class KendoSelectorData(string propertyName, LambdaExpression expression)
{
    public string PropertyName { get; } = propertyName;

    public LambdaExpression Expression { get; } = expression;
}
