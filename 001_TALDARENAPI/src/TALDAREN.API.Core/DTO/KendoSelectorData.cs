using System.Linq.Expressions;

namespace TALDAREN.DTO;

/// <summary>
///     Дополнительная выборка для грида: свойство <see cref="PropertyName" /> выбранных записей заполняется выборкой
///     <see cref="Selector" /> (T => new T { Id, Свойство = ... }), выполненной отдельным запросом по Id записей страницы
/// </summary>
public class KendoSelectorData(string propertyName, LambdaExpression selector)
{
    public string PropertyName { get; } = propertyName;

    public LambdaExpression Selector { get; } = selector;
}
